namespace PelteLix.NameService.DGWeb.com.discoverygate.service {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.discoverygate.com/types")]
    public enum NameType {
        
        NAME,
        
        OHSNUMBER,
        
        MDLNUMBER,
        
        CASNUMBER,
        
        CAS,
        
        NEMAKEY,
    }
}
