/*
 * Adapts a locator web-service client to the ILocator abstraction. The constructor points the
 * client at a URL, and Login and GetEndpoint forward straight to it. GetAllJobs turns the
 * service's job records into proxy.Job objects that all share one runner. Runners are cached per
 * endpoint string, while Xmldb and File objects are created fresh on each call. Configuration
 * settings are copied into a Hashtable, and two endpoint keys are then forced to a shared
 * one-element array.
 */
using System;

namespace com.evvitec.Version4_5
{
	internal class Locator : com.evvitec.Abstracts.ILocator
	{
		private evsatia.Version4_5_Locator.EvviTecLocator locator;
		/// <summary>
		/// Keyed by endpoint string. A runner is built once per distinct endpoint and then reused
		/// with the sessionID it was first built with.
		/// </summary>
		private System.Collections.Specialized.HybridDictionary endpointRunnerCache = 
			new System.Collections.Specialized.HybridDictionary(1);

		internal Locator(string endpoint)
		{
			locator = new evsatia.Version4_5_Locator.EvviTecLocator();
			locator.Url = endpoint;
		}

		internal override com.evvitec.Abstracts.IRunner GetRunner(string endpoint, string sessionID)
		{
			// A null endpoint triggers a remote lookup of RUNNERENDPOINT on every call, even when
			// that endpoint's runner is already cached.
			if (endpoint == null) 
			{
				endpoint = this.GetEndpoint("RUNNERENDPOINT"); 
			}
			if (!endpointRunnerCache.Contains(endpoint))
			{
				com.evvitec.Version4_5.Runner runner = new com.evvitec.Version4_5.Runner(endpoint, sessionID);
				endpointRunnerCache[endpoint] = runner;
				return runner;
			}
			return (com.evvitec.Version4_5.Runner) endpointRunnerCache[endpoint]; 
		}

		internal override com.evvitec.Abstracts.IXmldb GetXmldb(string endpoint, string sessionID)
		{
			return new com.evvitec.Version4_5.Xmldb(endpoint, sessionID);
		}

		internal override com.evvitec.Abstracts.IFile GetFile(string endpoint, string sessionID)
		{
			return new com.evvitec.Version4_5.File(endpoint, sessionID);
		}

		internal override string Login(string name, string password, string clientType, string clientVersion, 
			string clientMachine)
		{
			return locator.Login(name, password, clientType, clientVersion, clientMachine);
		}

		internal override string GetEndpoint(string name)
		{
			return locator.GetEndpoint(name);
		}

		internal override proxy.Job[] GetAllJobs(proxy.PipelinePilotServer server, string clientType)
		{
			string sessionID = server.ppSession.SessionID;
			// Resolved once before the loop, so every job in the result shares this same runner.
			com.evvitec.Abstracts.IRunner runner = this.GetRunner(null, sessionID);
			evsatia.Version4_5_Locator.JobInfo[] jobInfos = locator.GetAllJobs(sessionID);
			// A null reply from the service becomes an empty array, so callers never receive null.
			if (jobInfos == null)
				return new proxy.Job[0];
			proxy.Job[] jobs = new proxy.Job[jobInfos.Length];
			for (int i = 0; i < jobInfos.Length; i++) 
			{
				proxy.Job job = new proxy.Job(server, jobInfos[i].protocolName, jobInfos[i].jobID, runner);
				job.SetElapsedTime(jobInfos[i].elapsedTime);
				job.SetStatus(proxy.JobStatus.GetRunStatusFromProcessorState(jobInfos[i].statusState));
				job.SetStartTime(jobInfos[i].startDate);
				jobs[i] = job;
			}
			return jobs;
		}

		internal override System.Collections.IDictionary GetConfigurationSettings()
		{
			evsatia.Version4_5_Locator.ParameterValue[] parametervalues = 
				locator.GetConfigurationSettings();
			// The two extra slots leave room for the endpoint keys added after the loop.
			System.Collections.IDictionary dic = new System.Collections.Hashtable(parametervalues.Length + 2);
			for (int i = 0; i < parametervalues.Length; i++)
				dic.Add(parametervalues[i].name, parametervalues[i].values);
			// The indexer overwrites any values the service sent under these names instead of
			// throwing.
			dic["UPLOADENDPOINT"] = empty;
			dic["DOWNLOADENDPOINT"] = empty;
			return dic;
		}

		/// <summary>
		/// Shared by both endpoint keys; it is a one-element array holding the empty string.
		/// </summary>
		static string[] empty = {string.Empty};
	}
}
