/*
 * 4.5 runner adapter: it aims a 4.5 runner SOAP client at the endpoint and fills a Job from that
 * server's job info, using the login's session ID.
 */
using System;

namespace com.evvitec.Version4_5
{
	internal class Runner : com.evvitec.Abstracts.IRunner
	{
		private evsatia.Version4_5_Runner.EvviTecRunner runner;
		private string sessionID;

		internal Runner(string endpoint, string sessionID)
		{
			runner = new evsatia.Version4_5_Runner.EvviTecRunner();
			runner.Url = endpoint;
			this.sessionID = sessionID;
		}

		internal override bool SetJobInfo(proxy.Job job)
		{
			evsatia.Version4_5_Runner.JobInfoDetail info = runner.GetJobInfo(sessionID, job.JobID);
			// A null info leaves the job untouched and reports false.
			if (info == null)
				return false;
			job.SetProtocolName(info.protocolName);
			job.SetElapsedTime(info.elapsedTime);
			job.SetStatus(proxy.JobStatus.GetRunStatusFromProcessorState(info.statusState));
			job.SetStartTime(info.startDate);
			return true;
		}
	}
}
