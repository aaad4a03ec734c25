/*
 * 5.x file adapter: it holds a file SOAP client pointed at the endpoint, and the session ID.
 */
using System;

namespace com.evvitec.Version5_x
{
	internal class File : com.evvitec.Abstracts.IFile
	{
		private evsatia.EvviTecFile.EvviTecFile file;
		private string sessionID;

		internal File(string endpoint, string sessionID)
		{
			file = new evsatia.EvviTecFile.EvviTecFile();
			file.Url = endpoint;
			this.sessionID = sessionID;
		}
	}
}
