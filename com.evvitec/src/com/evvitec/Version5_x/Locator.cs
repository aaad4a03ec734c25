/*
 * Implements ILocator against a different locator service. Login prefixes the client type with
 * clientEVSATIA. GetAllJobs lists jobs from the service, then asks each job's own runner endpoint
 * for its details. Runners are cached per endpoint, so jobs on the same host share one runner.
 * Jobs with a blank endpoint, a failed lookup or no info are reported to standard error and left
 * out. Configuration settings are copied exactly as returned.
 */
using System;
using System.Net;
using System.Web.Services.Protocols;

namespace com.evvitec.Version5_x
{
	internal class Locator : com.evvitec.Abstracts.ILocator
	{
		private evsatia.EvviTecLocator.EvviTecLocator locator;
		/// <summary>
		/// Keyed by endpoint string. The first runner built for an endpoint is reused with its
		/// original sessionID.
		/// </summary>
		private System.Collections.Specialized.HybridDictionary endpointRunnerCache = new System.Collections.Specialized.HybridDictionary(1);

		internal Locator(string endpoint)
		{
			locator = new evsatia.EvviTecLocator.EvviTecLocator();
			locator.Url = endpoint;
		}

		internal override com.evvitec.Abstracts.IRunner GetRunner(string endpoint, string sessionID)
		{
			if (endpoint == null)
			{
				endpoint = this.GetEndpoint("RUNNERENDPOINT");
			}
			if (!endpointRunnerCache.Contains(endpoint))
			{
				com.evvitec.Version5_x.Runner runner = new com.evvitec.Version5_x.Runner(endpoint, sessionID);
				endpointRunnerCache[endpoint] = runner;
				return runner;
			}
			return (com.evvitec.Version5_x.Runner) endpointRunnerCache[endpoint]; 
		}

		internal override com.evvitec.Abstracts.IXmldb GetXmldb(string endpoint, string sessionID)
		{
			return new com.evvitec.Version5_x.Xmldb(endpoint, sessionID);
		}

		internal override com.evvitec.Abstracts.IFile GetFile(string endpoint, string sessionID)
		{
			return new com.evvitec.Version5_x.File(endpoint, sessionID);
		}

		internal override string Login(string name, string password, string clientType, string clientVersion, 
			string clientMachine)
		{
			// Only clientType is altered, by concatenating clientEVSATIA in front of it. The other
			// arguments pass through unchanged.
			return locator.Login(name, password, clientEVSATIA + clientType, clientVersion, clientMachine);
		}

		internal override string GetEndpoint(string name)
		{
			return locator.GetEndpoint(name);
		}

		internal override proxy.Job[] GetAllJobs(proxy.PipelinePilotServer server, string clientType)
		{
			string sessionID = server.ppSession.SessionID;
			evsatia.EvviTecLocator.Job[] jobInfos = locator.GetAllJobs(sessionID, clientType, 4);
			if (jobInfos != null)
			{
				System.Collections.ArrayList goodJobs = new System.Collections.ArrayList(jobInfos.Length);
				for (int i = 0; i < jobInfos.Length; ++i)
				{
					string jobID = jobInfos[i].jobID;
					string endPoint = jobInfos[i].jobHostEndPoint;
					// Passing a null endpoint would make GetRunner fall back to the RUNNERENDPOINT
					// lookup, so blank endpoints are skipped here instead.
					if (endPoint == null || endPoint.Length == 0)
					{
						System.Console.Error.WriteLine("Runner end point is empty for job: " + jobID);
						continue;
					}
					com.evvitec.Abstracts.IRunner runner = this.GetRunner(endPoint, sessionID);
					proxy.Job job;
					try 
					{
						// The protocol name starts as null, and the runner's SetJobInfo is
						// expected to fill in the job. A false return discards the job.
						job = new proxy.Job(server, null, jobID, runner);
						if (!runner.SetJobInfo(job))
							job = null;
					}
					catch (WebException)
					{
						// Only WebException is caught; any other exception thrown by the runner
						// propagates out of GetAllJobs.
						System.Console.Error.WriteLine("Error getting info for job: " + jobID + " at endpoint: " + endPoint);
						job = null;
						continue;
					}
					if (job == null)
					{
						System.Console.Error.WriteLine("JobInfo is empty for job: " + jobID);
						continue;
					}
					goodJobs.Add(job);
				}
				// A null reply, or one where every job was dropped, falls through to an empty
				// array rather than null.
				if (goodJobs.Count > 0)
				{
					return (proxy.Job[]) goodJobs.ToArray(typeof(proxy.Job));
				}
			}
			return new proxy.Job[0];
		}

		internal override System.Collections.IDictionary GetConfigurationSettings()
		{
			evsatia.EvviTecLocator.NameValuePair[] parametervalues = 
				locator.GetConfigurationSettings();
			// Hashtable.Add throws on duplicate names; no keys are added beyond what the service
			// returns.
			System.Collections.IDictionary dic = new System.Collections.Hashtable(parametervalues.Length);
			for (int i = 0; i < parametervalues.Length; i++)
				dic.Add(parametervalues[i].name, parametervalues[i].values);
			return dic;
		}
	}
}
