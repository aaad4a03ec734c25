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
    public enum StatusType {
        
        /// <remarks/>
        eStatus_Unknown,
        
        /// <remarks/>
        eStatus_Success,
        
        /// <remarks/>
        eStatus_ServerError,
        
        /// <remarks/>
        eStatus_HitLimit,
        
        /// <remarks/>
        eStatus_TimeLimit,
        
        /// <remarks/>
        eStatus_InputError,
        
        /// <remarks/>
        eStatus_DataError,
        
        /// <remarks/>
        eStatus_Queued,
        
        /// <remarks/>
        eStatus_Running,
        
        /// <remarks/>
        eStatus_Stopped,
    }
}

#pragma warning restore 1591
