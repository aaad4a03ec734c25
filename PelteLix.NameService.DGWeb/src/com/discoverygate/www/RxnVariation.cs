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
    public partial class RxnVariation : RxnVariationId {
        
        private RxnAuxMol[] auxMolsField;
        
        private RxnCitation[] citationsField;
        
        private string commentsField;
        
        private RxnCondition[] conditionsField;
        
        private string condtextField;
        
        private long conversionMaxField;
        
        private bool conversionMaxFieldSpecified;
        
        private long conversionMinField;
        
        private bool conversionMinFieldSpecified;
        
        private Datasource datasourceField;
        
        private bool datasourceFieldSpecified;
        
        private string isprimaryField;
        
        private string keyphrasesField;
        
        private long maxOverallYieldField;
        
        private bool maxOverallYieldFieldSpecified;
        
        private string methodField;
        
        private string nstepsField;
        
        private string operationField;
        
        private string phaseField;
        
        private RxnProduct[] productsField;
        
        private RxnReactant[] reactantsField;
        
        private RxnReference[] referencesField;
        
        private long refnoField;
        
        private bool refnoFieldSpecified;
        
        private string rxnsymField;
        
        private string rxntextField;
        
        private RxnScheme schemeField;
        
        private string ssCommentField;
        
        private string stoichiometryField;
        
        private string uKeyphrasesField;
        
        private string workupField;

        [System.Xml.Serialization.XmlElementAttribute("auxMols", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RxnAuxMol[] auxMols {
            get {
                return this.auxMolsField;
            }
            set {
                this.auxMolsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("citations", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RxnCitation[] citations {
            get {
                return this.citationsField;
            }
            set {
                this.citationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("conditions", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RxnCondition[] conditions {
            get {
                return this.conditionsField;
            }
            set {
                this.conditionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string condtext {
            get {
                return this.condtextField;
            }
            set {
                this.condtextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long conversionMax {
            get {
                return this.conversionMaxField;
            }
            set {
                this.conversionMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool conversionMaxSpecified {
            get {
                return this.conversionMaxFieldSpecified;
            }
            set {
                this.conversionMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long conversionMin {
            get {
                return this.conversionMinField;
            }
            set {
                this.conversionMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool conversionMinSpecified {
            get {
                return this.conversionMinFieldSpecified;
            }
            set {
                this.conversionMinFieldSpecified = value;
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
        public string isprimary {
            get {
                return this.isprimaryField;
            }
            set {
                this.isprimaryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string keyphrases {
            get {
                return this.keyphrasesField;
            }
            set {
                this.keyphrasesField = value;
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
        public string method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nsteps {
            get {
                return this.nstepsField;
            }
            set {
                this.nstepsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string operation {
            get {
                return this.operationField;
            }
            set {
                this.operationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string phase {
            get {
                return this.phaseField;
            }
            set {
                this.phaseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RxnProduct[] products {
            get {
                return this.productsField;
            }
            set {
                this.productsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("reactants", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RxnReactant[] reactants {
            get {
                return this.reactantsField;
            }
            set {
                this.reactantsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("references", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RxnReference[] references {
            get {
                return this.referencesField;
            }
            set {
                this.referencesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long refno {
            get {
                return this.refnoField;
            }
            set {
                this.refnoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool refnoSpecified {
            get {
                return this.refnoFieldSpecified;
            }
            set {
                this.refnoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rxnsym {
            get {
                return this.rxnsymField;
            }
            set {
                this.rxnsymField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rxntext {
            get {
                return this.rxntextField;
            }
            set {
                this.rxntextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RxnScheme scheme {
            get {
                return this.schemeField;
            }
            set {
                this.schemeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ssComment {
            get {
                return this.ssCommentField;
            }
            set {
                this.ssCommentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string stoichiometry {
            get {
                return this.stoichiometryField;
            }
            set {
                this.stoichiometryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UKeyphrases {
            get {
                return this.uKeyphrasesField;
            }
            set {
                this.uKeyphrasesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string workup {
            get {
                return this.workupField;
            }
            set {
                this.workupField = value;
            }
        }
    }
}
