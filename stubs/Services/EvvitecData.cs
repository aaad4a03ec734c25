// Stand-in for the evvitec workflow server: its logins, sessions, settings, endpoints and jobs (from data/evvitec.xml) and SOAP types.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Web;
using System.Web.Services.Protocols;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace StubServices.Evvitec
{
    static class EvvitecData
    {
        public const string Ns = "http://evvitec.com/soap";
        static readonly HashSet<string> sessions = new HashSet<string>();
        static int logins;

        static XElement Root => XElement.Load(Host.DataPath("evvitec.xml"));

        // settings and endpoints without a version serve both servers
        static bool Of(XElement e, string version) => e.Attribute("version") == null || (string)e.Attribute("version") == version;

        static SoapException Fault(string message) => new SoapException(message, SoapException.ClientFaultCode);

        public static string Login(string name, string password)
        {
            if (!Root.Elements("user").Any(u => (string)u.Attribute("name") == name && (string)u.Attribute("password") == password))
                throw Fault("Login failed for user " + name);
            string id = name + "-" + Interlocked.Increment(ref logins);
            lock (sessions) sessions.Add(id);
            return id;
        }

        public static void Check(string sessionID)
        {
            lock (sessions)
                if (sessionID == null || !sessions.Contains(sessionID)) throw Fault("Invalid session: " + sessionID);
        }

        // relative URLs point back at this stand-in
        public static string Url(string url) => url.Length == 0 ? "" : new Uri(HttpContext.Current.Request.Url, url).ToString();

        public static string Endpoint(string version, string name)
        {
            XElement e = Root.Elements("endpoint").FirstOrDefault(x => Of(x, version) && (string)x.Attribute("name") == name);
            if (e == null) throw Fault("No endpoint " + name);
            return Url((string)e.Attribute("url"));
        }

        public static IEnumerable<XElement> Settings(string version) => Root.Elements("setting").Where(x => Of(x, version));

        public static string[] Values(XElement setting) => setting.Elements("value").Select(v => v.Value).ToArray();

        public static IEnumerable<XElement> Jobs(string sessionID, string version)
        {
            Check(sessionID);
            return Root.Elements("job").Where(x => (string)x.Attribute("version") == version);
        }

        // null for a job the server has no information for
        public static JobInfoDetail Info(string sessionID, string version, string jobID)
        {
            XElement j = Jobs(sessionID, version).FirstOrDefault(x => (string)x.Attribute("id") == jobID);
            if (j == null || j.Attribute("protocol") == null) return null;
            return new JobInfoDetail { protocolName = (string)j.Attribute("protocol"), statusState = (int)j.Attribute("state"), elapsedTime = (int)j.Attribute("elapsed"), startDate = (DateTime)j.Attribute("start") };
        }
    }

    [SoapType(Namespace = EvvitecData.Ns)]
    public class Job { public string jobID, jobHostEndPoint; }

    [SoapType(Namespace = EvvitecData.Ns)]
    public class NameValuePair { public string name; public string[] values; }

    [SoapType(Namespace = EvvitecData.Ns)]
    public class ParameterValue { public string name; public string[] values; }

    [SoapType(Namespace = EvvitecData.Ns)]
    public class JobInfo { public string jobID, protocolName; public int statusState, elapsedTime; public DateTime startDate; }

    [SoapType(Namespace = EvvitecData.Ns)]
    public class JobInfoDetail { public string protocolName; public int statusState, elapsedTime; public DateTime startDate; }
}
