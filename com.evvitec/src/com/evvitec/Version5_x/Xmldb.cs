/*
 * 5.x xmldb adapter: it only keeps the endpoint and session ID it was given.
 */
using System;

namespace com.evvitec.Version5_x
{
	internal class Xmldb : com.evvitec.Abstracts.IXmldb
	{
		private string endpoint;
		private string sessionID;

		internal Xmldb(string endpoint, string sessionID)
		{
			this.endpoint = endpoint;
			this.sessionID = sessionID;
		}
	}
}
