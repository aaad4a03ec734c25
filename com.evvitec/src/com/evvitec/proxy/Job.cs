/*
 * Holds a job's ID, protocol name and the run details a version's runner reports. Outside code can
 * only read them: the fields are private and change only through the internal setters, which each
 * runner's SetJobInfo calls to refresh protocol name, elapsed time, status and start time.
 */
using System;

namespace com.evvitec.proxy {
    /// <summary>
    /// A job on a server, as its version's locator lists it.
    /// </summary>
    public class Job {
        private PipelinePilotServer server;
        private string protocolName;
        private string jobID;
        private com.evvitec.Abstracts.IRunner runner;
        /// <summary>
        /// Zero until a runner sets it.
        /// </summary>
        private int elapsedTime;
        /// <summary>
        /// Unknown until a runner sets a status mapped from the processor state.
        /// </summary>
        private JobStatus status = JobStatus.Unknown;
        /// <summary>
        /// Stays DateTime.MinValue until SetStartTime is called.
        /// </summary>
        private DateTime startTime;

        /// <summary>
        /// Elapsed time, status and start time keep their defaults until SetJobInfo fills them.
        /// </summary>
        internal Job(PipelinePilotServer server, string protocolName, string jobID, com.evvitec.Abstracts.IRunner runner) {
            this.server = server;
            this.protocolName = protocolName;
            this.jobID = jobID;
            this.runner = runner;
        }

        public string JobID {
            get { return jobID; }
        }

        public string ProtocolName {
            get { return protocolName; }
        }

        /// <summary>
        /// Seconds the job has run.
        /// </summary>
        public int ElapsedTime {
            get { return elapsedTime; }
        }

        public JobStatus Status {
            get { return status; }
        }

        public DateTime StartTime {
            get { return startTime; }
        }

        internal void SetProtocolName(string protocolName) {
            this.protocolName = protocolName;
        }

        internal void SetElapsedTime(int elapsedTime) {
            this.elapsedTime = elapsedTime;
        }

        internal void SetStatus(JobStatus status) {
            this.status = status;
        }

        internal void SetStartTime(DateTime startTime) {
            this.startTime = startTime;
        }
    }
}
