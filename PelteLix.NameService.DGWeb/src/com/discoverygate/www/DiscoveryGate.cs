using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace PelteLix.NameService.DGWeb.com.discoverygate.www {

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="DiscoveryGateBinding", Namespace="http://webservice.discoverygate.com")]
public partial class DiscoveryGate : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    public DiscoveryGate() {
        this.Url = global::PelteLix.NameService.DGWeb.Properties.Settings.Default.DGWeb_com_discoverygate_www_DiscoveryGate;
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlElementAttribute("getServiceInformationResponse", Namespace="http://webservice.discoverygate.com")]
    public getServiceInformationResponse getServiceInformation([System.Xml.Serialization.XmlElementAttribute("getServiceInformation", Namespace="http://webservice.discoverygate.com")] getServiceInformation getServiceInformation1) {
        object[] results = this.Invoke("getServiceInformation", new object[] {
                    getServiceInformation1});
        return ((getServiceInformationResponse)(results[0]));
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlElementAttribute("getMoleculesBySourceIdResponse", Namespace="http://webservice.discoverygate.com")]
    public getMoleculesBySourceIdResponse getMoleculesBySourceId([System.Xml.Serialization.XmlElementAttribute("getMoleculesBySourceId", Namespace="http://webservice.discoverygate.com")] getMoleculesBySourceId getMoleculesBySourceId1) {
        object[] results = this.Invoke("getMoleculesBySourceId", new object[] {
                    getMoleculesBySourceId1});
        return ((getMoleculesBySourceIdResponse)(results[0]));
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlElementAttribute("getMoleculesByNamesResponse", Namespace="http://webservice.discoverygate.com")]
    public getMoleculesByNamesResponse getMoleculesByNames([System.Xml.Serialization.XmlElementAttribute("getMoleculesByNames", Namespace="http://webservice.discoverygate.com")] getMoleculesByNames getMoleculesByNames1) {
        object[] results = this.Invoke("getMoleculesByNames", new object[] {
                    getMoleculesByNames1});
        return ((getMoleculesByNamesResponse)(results[0]));
    }
}
}
