#pragma warning disable 1591

namespace PelteLix.NameService.PubChemWeb.gov.nih.nlm.ncbi.pubchem {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pubchem.ncbi.nlm.nih.gov/")]
    public enum IdentityType {
    }
}

#pragma warning restore 1591
