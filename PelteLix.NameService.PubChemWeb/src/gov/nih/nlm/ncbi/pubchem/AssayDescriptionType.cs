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
    public class AssayDescriptionType {
        
        private string nameField;
        
        private string[] descriptionField;
        
        private string[] protocolField;

        private string[] commentField;
        
        private int numberOfTIDsField;
        
        private bool hasScoreField;
        
        private string methodField;
        
        private AssayTargetType[] targetsField;
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public string[] Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public string[] Protocol {
            get {
                return this.protocolField;
            }
            set {
                this.protocolField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public string[] Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        /// <remarks/>
        public int NumberOfTIDs {
            get {
                return this.numberOfTIDsField;
            }
            set {
                this.numberOfTIDsField = value;
            }
        }
        
        /// <remarks/>
        public bool HasScore {
            get {
                return this.hasScoreField;
            }
            set {
                this.hasScoreField = value;
            }
        }
        
        /// <remarks/>
        public string Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Target", IsNullable=false)]
        public AssayTargetType[] Targets {
            get {
                return this.targetsField;
            }
            set {
                this.targetsField = value;
            }
        }
    }
}

#pragma warning restore 1591
