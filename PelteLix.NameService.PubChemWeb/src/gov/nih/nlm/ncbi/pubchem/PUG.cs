#pragma warning disable 1591

namespace PelteLix.NameService.PubChemWeb.gov.nih.nlm.ncbi.pubchem {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PUGSoap", Namespace="http://pubchem.ncbi.nlm.nih.gov/")]
    public partial class PUG : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public PUG() {
            this.Url = global::PelteLix.NameService.PubChemWeb.Properties.Settings.Default.PubChem_gov_nih_nlm_ncbi_pubchem_PUG;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://pubchem.ncbi.nlm.nih.gov/", ResponseNamespace="http://pubchem.ncbi.nlm.nih.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strKey")]
        public string InputStructure(string strStructure, FormatType format) {
            object[] results = this.Invoke("InputStructure", new object[] {
                        strStructure,
                        format});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://pubchem.ncbi.nlm.nih.gov/", ResponseNamespace="http://pubchem.ncbi.nlm.nih.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("status")]
        public StatusType GetOperationStatus(string AnyKey) {
            object[] results = this.Invoke("GetOperationStatus", new object[] {
                        AnyKey});
            return ((StatusType)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://pubchem.ncbi.nlm.nih.gov/", ResponseNamespace="http://pubchem.ncbi.nlm.nih.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Standardize(ref string StrKey) {
            object[] results = this.Invoke("Standardize", new object[] {
                        StrKey});
            StrKey = ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://pubchem.ncbi.nlm.nih.gov/", ResponseNamespace="http://pubchem.ncbi.nlm.nih.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("message")]
        public string GetStatusMessage(string AnyKey) {
            object[] results = this.Invoke("GetStatusMessage", new object[] {
                        AnyKey});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://pubchem.ncbi.nlm.nih.gov/", ResponseNamespace="http://pubchem.ncbi.nlm.nih.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GetStandardizedCID(string StrKey, out int CID, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool CIDSpecified) {
            object[] results = this.Invoke("GetStandardizedCID", new object[] {
                        StrKey});
            CID = ((int)(results[0]));
            CIDSpecified = ((bool)(results[1]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://pubchem.ncbi.nlm.nih.gov/", ResponseNamespace="http://pubchem.ncbi.nlm.nih.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("structure")]
        public string GetStandardizedStructure(string StrKey, FormatType format) {
            object[] results = this.Invoke("GetStandardizedStructure", new object[] {
                        StrKey,
                        format});
            return ((string)(results[0]));
        }
    }
}

#pragma warning restore 1591
