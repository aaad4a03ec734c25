// Stand-in for the evvitec workflow server: its 5.x and 4.5 locators (login, endpoints, jobs, configuration settings).
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace StubServices.Evvitec
{
    [WebService(Namespace = EvvitecData.Ns)]
    [SoapRpcService(RoutingStyle = SoapServiceRoutingStyle.RequestElement)]
    public class EvviTecLocator : WebService
    {
        [WebMethod, SoapRpcMethod("", RequestNamespace = EvvitecData.Ns, ResponseNamespace = EvvitecData.Ns)]
        [return: SoapElement("sessionID")]
        public string Login(string name, string password, string clientType, string clientVersion, string clientMachine) => EvvitecData.Login(name, password);

        [WebMethod, SoapRpcMethod("", RequestNamespace = EvvitecData.Ns, ResponseNamespace = EvvitecData.Ns)]
        [return: SoapElement("url")]
        public string GetEndpoint(string name) => EvvitecData.Endpoint("5", name);

        [WebMethod, SoapRpcMethod("", RequestNamespace = EvvitecData.Ns, ResponseNamespace = EvvitecData.Ns)]
        [return: SoapElement("jobsArray")]
        public Job[] GetAllJobs(string sessionID, string clientType, int flags) =>
            EvvitecData.Jobs(sessionID, "5").Select(j => new Job { jobID = (string)j.Attribute("id"), jobHostEndPoint = EvvitecData.Url((string)j.Attribute("host")) }).ToArray();

        [WebMethod, SoapRpcMethod("", RequestNamespace = EvvitecData.Ns, ResponseNamespace = EvvitecData.Ns)]
        [return: SoapElement("settings")]
        public NameValuePair[] GetConfigurationSettings() =>
            EvvitecData.Settings("5").Select(s => new NameValuePair { name = (string)s.Attribute("name"), values = EvvitecData.Values(s) }).ToArray();
    }

    [WebService(Namespace = EvvitecData.Ns)]
    [SoapRpcService(RoutingStyle = SoapServiceRoutingStyle.RequestElement)]
    public class EvviTecLocator45 : WebService
    {
        [WebMethod, SoapRpcMethod("", RequestNamespace = EvvitecData.Ns, ResponseNamespace = EvvitecData.Ns)]
        [return: SoapElement("sessionID")]
        public string Login(string name, string password, string clientType, string clientVersion, string clientMachine) => EvvitecData.Login(name, password);

        [WebMethod, SoapRpcMethod("", RequestNamespace = EvvitecData.Ns, ResponseNamespace = EvvitecData.Ns)]
        [return: SoapElement("url")]
        public string GetEndpoint(string name) => EvvitecData.Endpoint("4.5", name);

        [WebMethod, SoapRpcMethod("", RequestNamespace = EvvitecData.Ns, ResponseNamespace = EvvitecData.Ns)]
        [return: SoapElement("jobsArray")]
        public JobInfo[] GetAllJobs(string sessionID) =>
            EvvitecData.Jobs(sessionID, "4.5").Select(j => { JobInfoDetail d = EvvitecData.Info(sessionID, "4.5", (string)j.Attribute("id"));
                return new JobInfo { jobID = (string)j.Attribute("id"), protocolName = d.protocolName, statusState = d.statusState, elapsedTime = d.elapsedTime, startDate = d.startDate }; }).ToArray();

        [WebMethod, SoapRpcMethod("", RequestNamespace = EvvitecData.Ns, ResponseNamespace = EvvitecData.Ns)]
        [return: SoapElement("settings")]
        public ParameterValue[] GetConfigurationSettings() =>
            EvvitecData.Settings("4.5").Select(s => new ParameterValue { name = (string)s.Attribute("name"), values = EvvitecData.Values(s) }).ToArray();
    }
}
