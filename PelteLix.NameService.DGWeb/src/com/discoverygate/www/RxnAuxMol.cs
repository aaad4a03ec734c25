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
    public partial class RxnAuxMol : capped {
        
        private string gradeField;
        
        private long idxField;
        
        private bool idxFieldSpecified;
        
        private string mdlnumberField;
        
        private Molecule[] moleculeField;
        
        private long molregnoField;
        
        private bool molregnoFieldSpecified;
        
        private string roleField;
        
        private long stepnoField;
        
        private bool stepnoFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string grade {
            get {
                return this.gradeField;
            }
            set {
                this.gradeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long idx {
            get {
                return this.idxField;
            }
            set {
                this.idxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idxSpecified {
            get {
                return this.idxFieldSpecified;
            }
            set {
                this.idxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string mdlnumber {
            get {
                return this.mdlnumberField;
            }
            set {
                this.mdlnumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("molecule", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Molecule[] molecule {
            get {
                return this.moleculeField;
            }
            set {
                this.moleculeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long molregno {
            get {
                return this.molregnoField;
            }
            set {
                this.molregnoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool molregnoSpecified {
            get {
                return this.molregnoFieldSpecified;
            }
            set {
                this.molregnoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string role {
            get {
                return this.roleField;
            }
            set {
                this.roleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long stepno {
            get {
                return this.stepnoField;
            }
            set {
                this.stepnoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stepnoSpecified {
            get {
                return this.stepnoFieldSpecified;
            }
            set {
                this.stepnoFieldSpecified = value;
            }
        }
    }
}
