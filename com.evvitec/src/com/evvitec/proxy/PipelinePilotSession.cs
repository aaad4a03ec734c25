using System;

namespace com.evvitec.proxy {
    /// <summary>
    /// The login a server gave.
    /// </summary>
    internal class PipelinePilotSession {
        internal readonly string SessionID;

        internal PipelinePilotSession(string sessionID) {
            SessionID = sessionID;
        }
    }
}
