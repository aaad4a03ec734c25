/*
 * A synchronous SOAP client built on SoapHttpClientProtocol. Each public method packs its
 * arguments into an object array, passes it with the operation name to Invoke, and casts element 0
 * of the reply. Login yields the session ID string that GetAllJobs takes as its argument. JobInfo
 * and ParameterValue are the records that replies deserialize into.
 */
namespace evsatia.Version4_5_Locator {
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these methods, and the SoapInclude
    /// attributes let the serializer recognize JobInfo and ParameterValue in encoded messages.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EvviTecLocatorBinding", Namespace="http://evvitec.com/soap/evvitec.wsdl")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(JobInfo))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ParameterValue))]
    public class EvviTecLocator : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts with a fixed service address in Url; assign Url before the first call to reach a
        /// different server.
        /// </summary>
        public EvviTecLocator() {
            this.Url = "http://evvitec.com/soap";
        }
        
        [SoapRpcMethod("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("sessionID")]
        public string Login(string name, string password, string clientType, string clientVersion, string clientMachine) {
            // Argument order must match the parameter list, because Invoke maps values to message
            // parts by position; faults surface as SoapException and transport failures as
            // WebException.
            object[] results = this.Invoke("Login", new object[] {
                        name,
                        password,
                        clientType,
                        clientVersion,
                        clientMachine});
            return ((string)(results[0]));
        }
        
        [SoapRpcMethod("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("url")]
        public string GetEndpoint(string name) {
            object[] results = this.Invoke("GetEndpoint", new object[] {
                        name});
            return ((string)(results[0]));
        }
        
        [SoapRpcMethod("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("jobsArray")]
        public JobInfo[] GetAllJobs(string sessionID) {
            object[] results = this.Invoke("GetAllJobs", new object[] {
                        sessionID});
            return ((JobInfo[])(results[0]));
        }
        
        [SoapRpcMethod("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("settings")]
        public ParameterValue[] GetConfigurationSettings() {
            // An empty array, not null, marks a call with no inputs; the first slot of the reply
            // holds the settings.
            object[] results = this.Invoke("GetConfigurationSettings", new object[0]);
            return ((ParameterValue[])(results[0]));
        }
    }
    
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://evvitec.com/soap")]
    public partial class JobInfo {
        
        public string jobID;
        
        public string protocolName;
        
        public int statusState;
        
        public int elapsedTime;
        
        public System.DateTime startDate;
    }
    
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://evvitec.com/soap")]
    public partial class ParameterValue {
        
        public string name;
        
        public string[] values;
    }
}
