// Stand-in for the evvitec workflow server: its 5.x and 4.5 runners (job information).
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace StubServices.Evvitec
{
    [WebService(Namespace = EvvitecData.Ns)]
    [SoapRpcService(RoutingStyle = SoapServiceRoutingStyle.RequestElement)]
    public class EvviTecRunner : WebService
    {
        [WebMethod, SoapRpcMethod("", RequestNamespace = EvvitecData.Ns, ResponseNamespace = EvvitecData.Ns)]
        [return: SoapElement("return")]
        public JobInfoDetail GetJobInfo(string sessionID, string jobID) => EvvitecData.Info(sessionID, "5", jobID);
    }

    [WebService(Namespace = EvvitecData.Ns)]
    [SoapRpcService(RoutingStyle = SoapServiceRoutingStyle.RequestElement)]
    public class EvviTecRunner45 : WebService
    {
        [WebMethod, SoapRpcMethod("", RequestNamespace = EvvitecData.Ns, ResponseNamespace = EvvitecData.Ns)]
        [return: SoapElement("return")]
        public JobInfoDetail GetJobInfo(string sessionID, string jobID) => EvvitecData.Info(sessionID, "4.5", jobID);
    }
}
