using System;

namespace com.evvitec.Abstracts
{
	internal abstract class IRunner
	{
		/// <summary>
		/// Fills the job's protocol, status, elapsed and start times from the server; false when the
		/// server has no information for it.
		/// </summary>
		internal abstract bool SetJobInfo(proxy.Job job);
	}
}
