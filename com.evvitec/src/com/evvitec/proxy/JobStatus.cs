using System;

namespace com.evvitec.proxy {
    /// <summary>
    /// The run status of a job.
    /// </summary>
    public sealed class JobStatus {
        public static readonly JobStatus Unknown = new JobStatus("Unknown");
        public static readonly JobStatus Queued = new JobStatus("Queued");
        public static readonly JobStatus Running = new JobStatus("Running");
        public static readonly JobStatus Finished = new JobStatus("Finished");
        public static readonly JobStatus Failed = new JobStatus("Failed");
        public static readonly JobStatus Stopped = new JobStatus("Stopped");

        private string name;

        private JobStatus(string name) {
            this.name = name;
        }

        public override string ToString() {
            return name;
        }

        /// <summary>
        /// Maps the server's processor state (0 waiting, 1 running, 2 paused, 3 done, 4 error,
        /// 5 stopped) to a run status; a paused job still counts as running, any other state is
        /// Unknown.
        /// </summary>
        public static JobStatus GetRunStatusFromProcessorState(int processorState) {
            switch (processorState) {
                case 0: return Queued;
                case 1:
                case 2: return Running;
                case 3: return Finished;
                case 4: return Failed;
                case 5: return Stopped;
                default: return Unknown;
            }
        }
    }
}
