/*
 * Declares the data records and asynchronous completion types for a SOAP job-running service.
 * ParameterValue, JobInfo and JobInfoDetail carry public fields mapped to SOAP-encoded types, and
 * JobData and JobErrors serve as result types. Each operation has a completion delegate. Those
 * that return a value also have an AsyncCompletedEventArgs subclass that holds the deserialized
 * output array and exposes element 0 as a typed Result, rethrowing any error or cancellation
 * first. Operations without a return value, such as stopping, releasing or copying a file to the
 * server, use the plain base args.
 */
namespace evsatia.Version4_5_Runner {
    
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://evvitec.com/soap")]
    public partial class ParameterValue {
        
        /// <summary>
        /// Same shape as the locator client's ParameterValue and the runner's NameValuePair, yet a
        /// distinct type in this namespace; convert between them by copying the fields.
        /// </summary>
        public string name;
        
        public string[] values;
    }
    
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://evvitec.com/soap")]
    public partial class JobInfo {
        
        /// <summary>
        /// JobInfo is the list form carrying a jobID; JobInfoDetail below has the same four other
        /// fields without it, so a detail record alone cannot be matched back to its job.
        /// </summary>
        public string jobID;
        
        public string protocolName;
        
        public int statusState;
        
        public int elapsedTime;
        
        /// <summary>
        /// Stays DateTime.MinValue when the reply omits it, since the serializer leaves the field
        /// untouched.
        /// </summary>
        public System.DateTime startDate;
    }
    
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://evvitec.com/soap")]
    public partial class JobInfoDetail {
        
        public string protocolName;
        
        public int statusState;
        
        public int elapsedTime;
        
        public System.DateTime startDate;
    }
    
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://evvitec.com/soap")]
    public partial class JobData {
    }
    
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://evvitec.com/soap")]
    public partial class JobErrors {
    }
    
    public delegate void LaunchProtocolFromXMLCompletedEventHandler(object sender, LaunchProtocolFromXMLCompletedEventArgs e);
    
    public partial class LaunchProtocolFromXMLCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Output array as deserialized; only index 0 is read, and only by Result.
        /// </summary>
        private object[] results;
        
        internal LaunchProtocolFromXMLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                // Rethrows a stored failure as TargetInvocationException, or throws
                // InvalidOperationException on cancel, before any cast.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public delegate void LaunchProtocolCompletedEventHandler(object sender, LaunchProtocolCompletedEventArgs e);
    
    public partial class LaunchProtocolCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal LaunchProtocolCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// LaunchProtocol and LaunchProtocolFromXML both return a string through identical getters,
        /// so one handler body fits both.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// StopJob completion carries only the base outcome.
    /// </summary>
    public delegate void StopJobCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// SetJobStatus also returns nothing; a null Error is the only sign that it succeeded.
    /// </summary>
    public delegate void SetJobStatusCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetJobStatusCompletedEventHandler(object sender, GetJobStatusCompletedEventArgs e);
    
    public partial class GetJobStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetJobStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes an int: a null first element throws NullReferenceException, and a boxed
                // value of another numeric type, such as 2L, throws InvalidCastException.
                return ((int)(this.results[0]));
            }
        }
    }
    
    public delegate void GetJobStatisticsCompletedEventHandler(object sender, GetJobStatisticsCompletedEventArgs e);
    
    public partial class GetJobStatisticsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetJobStatisticsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// JobData object returned just as deserialized; a null element passes through as null.
        /// </summary>
        public JobData Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JobData)(this.results[0]));
            }
        }
    }
    
    public delegate void GetJobErrorsCompletedEventHandler(object sender, GetJobErrorsCompletedEventArgs e);
    
    public partial class GetJobErrorsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetJobErrorsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// JobErrors is likewise returned exactly as deserialized.
        /// </summary>
        public JobErrors Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JobErrors)(this.results[0]));
            }
        }
    }
    
    public delegate void GetJobsCompletedEventHandler(object sender, GetJobsCompletedEventArgs e);
    
    public partial class GetJobsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetJobsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// GetJobs gives an array of JobInfo, each with its jobID, whereas GetJobInfo below returns
        /// a single JobInfoDetail.
        /// </summary>
        public JobInfo[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JobInfo[])(this.results[0]));
            }
        }
    }
    
    public delegate void GetJobInfoCompletedEventHandler(object sender, GetJobInfoCompletedEventArgs e);
    
    public partial class GetJobInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetJobInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// A single JobInfoDetail; a null first element returns null without error.
        /// </summary>
        public JobInfoDetail Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JobInfoDetail)(this.results[0]));
            }
        }
    }
    
    public delegate void GetJobResultsCompletedEventHandler(object sender, GetJobResultsCompletedEventArgs e);
    
    public partial class GetJobResultsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetJobResultsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Results come as this namespace's ParameterValue pairs, not the runner's NameValuePair.
        /// </summary>
        public ParameterValue[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ParameterValue[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// ReleaseJob returns nothing; success shows only as Error null and Cancelled false.
    /// </summary>
    public delegate void ReleaseJobCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Copying to the server yields no value, so only the base outcome is reported.
    /// </summary>
    public delegate void CopyFileToServerCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void CopyFileToClientCompletedEventHandler(object sender, CopyFileToClientCompletedEventArgs e);
    
    public partial class CopyFileToClientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CopyFileToClientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// File contents arrive as a byte array; the getter returns the stored array itself, not a
        /// copy.
        /// </summary>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    public delegate void GetJobDataCompletedEventHandler(object sender, GetJobDataCompletedEventArgs e);
    
    public partial class GetJobDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetJobDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Job data bytes follow the same rules as the file bytes above.
        /// </summary>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// PutJobData has no reply value; its handler reads only Error, Cancelled and UserState.
    /// </summary>
    public delegate void PutJobDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
