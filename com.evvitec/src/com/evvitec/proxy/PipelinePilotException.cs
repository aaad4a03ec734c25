/*
 * Exception that carries a message plus either an array of run error strings or an inner
 * exception; RunErrors stays null unless the array constructor is used.
 */
using System;

namespace com.evvitec.proxy {
    public class PipelinePilotException : Exception {
        private string[] runErrors;

        public virtual string[] RunErrors {
            get { return runErrors; }
        }

        public PipelinePilotException() : base("PipelinePilotException") {
        }

        public PipelinePilotException(string msg) : base(msg) {
        }

        /// <summary>
        /// Chains to the message constructor, then keeps the caller's array reference as it is,
        /// including null.
        /// </summary>
        public PipelinePilotException(string msg, string[] runErrors) : this(msg) {
            this.runErrors = runErrors;
        }

        public PipelinePilotException(string msg, Exception innerException) : base(msg, innerException) {
        }
    }
}
