namespace PelteLix.NameService.DGWeb.com.discoverygate.www {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using PelteLix.NameService.DGWeb;
    using System.Xml.Schema;
    using PelteLix.NameService.DGWeb.com.discoverygate.service;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.discoverygate.com/types")]
    public partial class Reaction : ReactionId {
        
        private RxnClassCode[] classCodesField;
        
        private Datasource datasourceField;
        
        private bool datasourceFieldSpecified;
        
        private long maxOverallYieldField;
        
        private bool maxOverallYieldFieldSpecified;
        
        private string structureField;
        
        private RxnVariation[] variationsField;

        [System.Xml.Serialization.XmlElementAttribute("classCodes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public RxnClassCode[] classCodes {
            get {
                return this.classCodesField;
            }
            set {
                this.classCodesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Datasource datasource {
            get {
                return this.datasourceField;
            }
            set {
                this.datasourceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datasourceSpecified {
            get {
                return this.datasourceFieldSpecified;
            }
            set {
                this.datasourceFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long maxOverallYield {
            get {
                return this.maxOverallYieldField;
            }
            set {
                this.maxOverallYieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxOverallYieldSpecified {
            get {
                return this.maxOverallYieldFieldSpecified;
            }
            set {
                this.maxOverallYieldFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string structure {
            get {
                return this.structureField;
            }
            set {
                this.structureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("variations", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public RxnVariation[] variations {
            get {
                return this.variationsField;
            }
            set {
                this.variationsField = value;
            }
        }
    }
}
