/*
 * 4.5 file adapter: it only keeps the endpoint and session ID it was given.
 */
using System;

namespace com.evvitec.Version4_5
{
	internal class File : com.evvitec.Abstracts.IFile
	{
		private string endpoint;
		private string sessionID;

		internal File(string endpoint, string sessionID)
		{
			this.endpoint = endpoint;
			this.sessionID = sessionID;
		}
	}
}
