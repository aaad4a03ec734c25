using System;

namespace com.evvitec.Abstracts
{
	/// <summary>
	/// A server version's locator: logs in and hands out the runner, xmldb and file adapters of its
	/// version.
	/// </summary>
	internal abstract class ILocator
	{
		// Prefix of the client type a 5.x login sends.
		protected const string clientEVSATIA = "EVSATIA/";

		internal abstract IRunner GetRunner(string endpoint, string sessionID);

		internal abstract IXmldb GetXmldb(string endpoint, string sessionID);

		internal abstract IFile GetFile(string endpoint, string sessionID);

		internal abstract string Login(string name, string password, string clientType, string clientVersion, 
			string clientMachine);

		internal abstract string GetEndpoint(string name);

		internal abstract proxy.Job[] GetAllJobs(proxy.PipelinePilotServer server, string clientType);

		internal abstract System.Collections.IDictionary GetConfigurationSettings();
	}
}
