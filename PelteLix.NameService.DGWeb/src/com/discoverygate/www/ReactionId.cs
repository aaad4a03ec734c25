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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Reaction))]
    public partial class ReactionId : capped {
        
        private string rxnmdlnumberField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rxnmdlnumber {
            get {
                return this.rxnmdlnumberField;
            }
            set {
                this.rxnmdlnumberField = value;
            }
        }
    }
}
