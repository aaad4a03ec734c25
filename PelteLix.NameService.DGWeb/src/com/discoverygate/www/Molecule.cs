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
    public partial class Molecule : MoleculeId {
        
        private Reaction[] asProductField;
        
        private Reaction[] asReactantField;
        
        private Availability[] availabilityField;
        
        private Carcinogenic[] carcinogenicField;
        
        private float clogpField;
        
        private bool clogpFieldSpecified;
        
        private Datasource datasourceField;
        
        private bool datasourceFieldSpecified;
        
        private Drug[] drugsField;
        
        private ExternalSource[] externalField;
        
        private long hacceptorsField;
        
        private bool hacceptorsFieldSpecified;
        
        private long hdonorsField;
        
        private bool hdonorsFieldSpecified;
        
        private Medicinal[] medicinalField;
        
        private string molformulaField;
        
        private float molweightField;
        
        private bool molweightFieldSpecified;
        
        private float molweightFragField;
        
        private bool molweightFragFieldSpecified;
        
        private Names[] namesField;
        
        private string nemakeyField;
        
        private string nemakeystatusField;
        
        private ChemicalProperty[] propertiesField;
        
        private long rule5Field;
        
        private bool rule5FieldSpecified;
        
        private Screening[] screeningField;
        
        private SourceSummary3D[] source3DField;
        
        private SourceSummary[] sourceSummaryField;
        
        private System.DateTime strmoddateField;
        
        private bool strmoddateFieldSpecified;
        
        private string structureField;
        
        private long tdfField;
        
        private bool tdfFieldSpecified;
        
        private Toxicity[] toxicityField;

        [System.Xml.Serialization.XmlElementAttribute("asProduct", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Reaction[] asProduct {
            get {
                return this.asProductField;
            }
            set {
                this.asProductField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("asReactant", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Reaction[] asReactant {
            get {
                return this.asReactantField;
            }
            set {
                this.asReactantField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("availability", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Availability[] availability {
            get {
                return this.availabilityField;
            }
            set {
                this.availabilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("carcinogenic", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Carcinogenic[] carcinogenic {
            get {
                return this.carcinogenicField;
            }
            set {
                this.carcinogenicField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float clogp {
            get {
                return this.clogpField;
            }
            set {
                this.clogpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool clogpSpecified {
            get {
                return this.clogpFieldSpecified;
            }
            set {
                this.clogpFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("drugs", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Drug[] drugs {
            get {
                return this.drugsField;
            }
            set {
                this.drugsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("external", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public ExternalSource[] external {
            get {
                return this.externalField;
            }
            set {
                this.externalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long hacceptors {
            get {
                return this.hacceptorsField;
            }
            set {
                this.hacceptorsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hacceptorsSpecified {
            get {
                return this.hacceptorsFieldSpecified;
            }
            set {
                this.hacceptorsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long hdonors {
            get {
                return this.hdonorsField;
            }
            set {
                this.hdonorsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hdonorsSpecified {
            get {
                return this.hdonorsFieldSpecified;
            }
            set {
                this.hdonorsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("medicinal", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Medicinal[] medicinal {
            get {
                return this.medicinalField;
            }
            set {
                this.medicinalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string molformula {
            get {
                return this.molformulaField;
            }
            set {
                this.molformulaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float molweight {
            get {
                return this.molweightField;
            }
            set {
                this.molweightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool molweightSpecified {
            get {
                return this.molweightFieldSpecified;
            }
            set {
                this.molweightFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float molweightFrag {
            get {
                return this.molweightFragField;
            }
            set {
                this.molweightFragField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool molweightFragSpecified {
            get {
                return this.molweightFragFieldSpecified;
            }
            set {
                this.molweightFragFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("names", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Names[] names {
            get {
                return this.namesField;
            }
            set {
                this.namesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nemakey {
            get {
                return this.nemakeyField;
            }
            set {
                this.nemakeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nemakeystatus {
            get {
                return this.nemakeystatusField;
            }
            set {
                this.nemakeystatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("properties", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public ChemicalProperty[] properties {
            get {
                return this.propertiesField;
            }
            set {
                this.propertiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long rule5 {
            get {
                return this.rule5Field;
            }
            set {
                this.rule5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rule5Specified {
            get {
                return rule5FieldSpecified;
            }
            set {
                rule5FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("screening", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Screening[] screening {
            get {
                return this.screeningField;
            }
            set {
                this.screeningField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("source3D", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public SourceSummary3D[] source3D {
            get {
                return this.source3DField;
            }
            set {
                this.source3DField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sourceSummary", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public SourceSummary[] sourceSummary {
            get {
                return this.sourceSummaryField;
            }
            set {
                this.sourceSummaryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime strmoddate {
            get {
                return this.strmoddateField;
            }
            set {
                this.strmoddateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool strmoddateSpecified {
            get {
                return this.strmoddateFieldSpecified;
            }
            set {
                this.strmoddateFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long tdf {
            get {
                return this.tdfField;
            }
            set {
                this.tdfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tdfSpecified {
            get {
                return this.tdfFieldSpecified;
            }
            set {
                this.tdfFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("toxicity", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Toxicity[] toxicity {
            get {
                return this.toxicityField;
            }
            set {
                this.toxicityField = value;
            }
        }
    }
}
