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
    public class LimitsType {
        
        private int secondsField;
        
        private bool secondsFieldSpecified;
        
        private int maxRecordsField;
        
        private bool maxRecordsFieldSpecified;
        
        private string listKeyField;
        
        /// <remarks/>
        public int seconds {
            get {
                return this.secondsField;
            }
            set {
                this.secondsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool secondsSpecified {
            get {
                return this.secondsFieldSpecified;
            }
            set {
                this.secondsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int maxRecords {
            get {
                return this.maxRecordsField;
            }
            set {
                this.maxRecordsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxRecordsSpecified {
            get {
                return this.maxRecordsFieldSpecified;
            }
            set {
                this.maxRecordsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string ListKey {
            get {
                return this.listKeyField;
            }
            set {
                this.listKeyField = value;
            }
        }
    }
}

#pragma warning restore 1591
