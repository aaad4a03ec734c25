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
    public partial class Availability : ExtendedSourceProperties {
        
        private Product[] productsField;
        
        private Company[] suppliersField;
        
        [System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Product[] products {
            get {
                return this.productsField;
            }
            set {
                this.productsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("suppliers", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Company[] suppliers {
            get {
                return this.suppliersField;
            }
            set {
                this.suppliersField = value;
            }
        }
    }
}
