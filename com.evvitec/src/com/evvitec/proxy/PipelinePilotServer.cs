using System;
using System.Collections;

namespace com.evvitec.proxy {
    /// <summary>
    /// A workflow server reached through its locator: logs in on creation and lists the jobs, the
    /// configuration settings and the endpoints of that login.
    /// </summary>
    public class PipelinePilotServer {
        public const string ClientType = "DotNetClient";

        internal PipelinePilotSession ppSession;
        private com.evvitec.Abstracts.ILocator locator;

        /// <summary>
        /// version "4.5" takes the 4.5 locator, "5" or "5.x" the 5.x one; SOAP faults of the login
        /// propagate.
        /// </summary>
        public PipelinePilotServer(string locatorEndpoint, string version, string name, string password) {
            // The login and every later call check the server's certificate with the factory's policy.
            System.Net.ServicePointManager.CertificatePolicy = ssl.SecureLoginProviderFactory.GetInstance();
            if (version == "4.5")
                locator = new com.evvitec.Version4_5.Locator(locatorEndpoint);
            else if (version == "5" || version.StartsWith("5."))
                locator = new com.evvitec.Version5_x.Locator(locatorEndpoint);
            else
                throw new PipelinePilotException("Unsupported server version: " + version);
            string clientVersion = typeof(PipelinePilotServer).Assembly.GetName().Version.ToString();
            ppSession = new PipelinePilotSession(locator.Login(name, password, ClientType, clientVersion, Environment.MachineName));
        }

        public Job[] GetAllJobs() {
            return locator.GetAllJobs(this, ClientType);
        }

        /// <summary>
        /// Setting name to its string[] values.
        /// </summary>
        public IDictionary GetConfigurationSettings() {
            return locator.GetConfigurationSettings();
        }

        public string GetEndpoint(string name) {
            return locator.GetEndpoint(name);
        }
    }
}
