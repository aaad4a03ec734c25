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
    public class EntrezKey {
        
        private string dbField;
        
        private string keyField;
        
        private string webenvField;
        
        /// <remarks/>
        public string db {
            get {
                return this.dbField;
            }
            set {
                this.dbField = value;
            }
        }
        
        /// <remarks/>
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        /// <remarks/>
        public string webenv {
            get {
                return this.webenvField;
            }
            set {
                this.webenvField = value;
            }
        }
    }
}

#pragma warning restore 1591
