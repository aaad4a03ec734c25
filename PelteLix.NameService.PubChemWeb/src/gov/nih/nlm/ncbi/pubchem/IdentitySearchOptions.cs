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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pubchem.ncbi.nlm.nih.gov/")]
    public class IdentitySearchOptions {
        
        private IdentityType eIdentityField;
        
        private string toWebEnvField;
        
        /// <remarks/>
        public IdentityType eIdentity {
            get {
                return this.eIdentityField;
            }
            set {
                this.eIdentityField = value;
            }
        }
        
        /// <remarks/>
        public string ToWebEnv {
            get {
                return this.toWebEnvField;
            }
            set {
                this.toWebEnvField = value;
            }
        }
    }
}

#pragma warning restore 1591
