/*
 * 5.x runner adapter: it does the same job-info lookup as the 4.5 one, but through the 5.x runner
 * client and its JobInfoDetail type.
 */
using System;

namespace com.evvitec.Version5_x
{
	internal class Runner : com.evvitec.Abstracts.IRunner
	{
		private evsatia.EvviTecRunner.EvviTecRunner runner;
		private string sessionID;

		internal Runner(string endpoint, string sessionID)
		{
			runner = new evsatia.EvviTecRunner.EvviTecRunner();
			runner.Url = endpoint;
			this.sessionID = sessionID;
		}

		internal override bool SetJobInfo(proxy.Job job)
		{
			evsatia.EvviTecRunner.JobInfoDetail info = runner.GetJobInfo(sessionID, job.JobID);
			// With no info from the server, the job keeps its fields and false is returned.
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
