/*
 * Declares the records and completion types for a SOAP service that creates, launches, queries and
 * releases jobs. NameValuePair and JobInfoDetail carry data as public fields mapped to
 * SOAP-encoded types, and several further classes serve only as result types. Every operation has
 * a completion delegate. Those that return a value also get an AsyncCompletedEventArgs subclass
 * that stores the deserialized output array and exposes element 0 as a typed Result, after
 * rethrowing any failure or cancellation. Operations that return nothing, such as stopping,
 * setting status, releasing and putting data, use the plain base args. These types live in their
 * own namespace, so they never mix with the same-named types declared for the locator.
 */
namespace evsatia.EvviTecRunner {
    
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://evvitec.com/soap")]
    public partial class NameValuePair {
        
        /// <summary>
        /// Same two fields as the locator namespace's NameValuePair, but a separate CLR type;
        /// passing data from one to the other means copying name and values by hand.
        /// </summary>
        public string name;
        
        /// <summary>
        /// Values for the name; one key can carry many, and the array reference is shared with
        /// anyone who reads this field.
        /// </summary>
        public string[] values;
    }
    
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://evvitec.com/soap")]
    public partial class ParameterInfo {
    }
    
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://evvitec.com/soap")]
    public partial class JobInfoDetail {
        
        /// <summary>
        /// Name of the protocol the job runs, as reported by the service; null if the element was
        /// absent.
        /// </summary>
        public string protocolName;
        
        /// <summary>
        /// Status as a raw integer; this code maps none of its values to names, so compare against
        /// the numbers the service uses.
        /// </summary>
        public int statusState;
        
        /// <summary>
        /// Elapsed time as an int; the unit is not stated in this code, so confirm it before
        /// combining it with other time values.
        /// </summary>
        public int elapsedTime;
        
        /// <summary>
        /// As a value type this is DateTime.MinValue, not null, when the reply omits it, because
        /// the serializer leaves the field at its default.
        /// </summary>
        public System.DateTime startDate;
    }
    
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://evvitec.com/soap")]
    public partial class JobData {
    }
    
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://evvitec.com/soap")]
    public partial class JobErrors {
    }
    
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://evvitec.com/soap")]
    public partial class ComponentInfo {
    }
    
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://evvitec.com/soap")]
    public partial class BlockingJobData {
    }
    
    /// <summary>
    /// ListMethods here has its own delegate and args type, distinct from the locator's types of
    /// the same name, and the two cannot be used in place of each other.
    /// </summary>
    public delegate void ListMethodsCompletedEventHandler(object sender, ListMethodsCompletedEventArgs e);
    
    public partial class ListMethodsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Outputs as deserialized; index 0 holds the return value, and no other slot is read by
        /// this class.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Forwards failure, cancel flag and user state to the base class; the results array is
        /// kept exactly as given, even if null.
        /// </summary>
        internal ListMethodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                // Guards Result: reading it after a failed or cancelled call throws instead of
                // returning a missing or stale value.
                this.RaiseExceptionIfNecessary();
                // String cast: a null element yields null, and a non-string element throws
                // InvalidCastException.
                return ((string)(this.results[0]));
            }
        }
    }
    
    public delegate void LaunchProtocolFromXMLCompletedEventHandler(object sender, LaunchProtocolFromXMLCompletedEventArgs e);
    
    public partial class LaunchProtocolFromXMLCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal LaunchProtocolFromXMLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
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
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public delegate void CreateJobCompletedEventHandler(object sender, CreateJobCompletedEventArgs e);
    
    public partial class CreateJobCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CreateJobCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public delegate void ClearJobCompletedEventHandler(object sender, ClearJobCompletedEventArgs e);
    
    public partial class ClearJobCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ClearJobCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The int is unboxed from element 0, so a null element throws NullReferenceException
        /// instead of reading as 0, and a boxed value of another type, such as 3L, throws
        /// InvalidCastException.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    public delegate void IsValidJobCompletedEventHandler(object sender, IsValidJobCompletedEventArgs e);
    
    public partial class IsValidJobCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsValidJobCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The bool is unboxed the same way; a null element throws rather than reading as false.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    public delegate void LaunchJobFromXMLCompletedEventHandler(object sender, LaunchJobFromXMLCompletedEventArgs e);
    
    public partial class LaunchJobFromXMLCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal LaunchJobFromXMLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public delegate void LaunchJobCompletedEventHandler(object sender, LaunchJobCompletedEventArgs e);
    
    public partial class LaunchJobCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal LaunchJobCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public delegate void LaunchBlockingJobCompletedEventHandler(object sender, LaunchBlockingJobCompletedEventArgs e);
    
    public partial class LaunchBlockingJobCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal LaunchBlockingJobCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// BlockingJobData is handed back as deserialized, with no extra handling in this getter.
        /// </summary>
        public BlockingJobData Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((BlockingJobData)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Stop returns no value, so completion reports only Error, Cancelled and UserState through the
    /// base args.
    /// </summary>
    public delegate void StopJobCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// SetJobStatus also returns nothing; a handler learns of success only from Error being null
    /// and Cancelled being false.
    /// </summary>
    public delegate void SetJobStatusCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetJobStatusCompletedEventHandler(object sender, GetJobStatusCompletedEventArgs e);
    
    public partial class GetJobStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetJobStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Unboxed int with the same null and type rules as ClearJob's Result.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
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
        
        public JobErrors Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JobErrors)(this.results[0]));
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
        /// GetJobInfo and GetBasicJobInfo both deliver a JobInfoDetail, so one handler body can
        /// serve both, even though their delegate types differ.
        /// </summary>
        public JobInfoDetail Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JobInfoDetail)(this.results[0]));
            }
        }
    }
    
    public delegate void GetBasicJobInfoCompletedEventHandler(object sender, GetBasicJobInfoCompletedEventArgs e);
    
    public partial class GetBasicJobInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetBasicJobInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public JobInfoDetail Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JobInfoDetail)(this.results[0]));
            }
        }
    }
    
    public delegate void GetJobInfoExCompletedEventHandler(object sender, GetJobInfoExCompletedEventArgs e);
    
    public partial class GetJobInfoExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetJobInfoExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// GetJobInfoEx hands back raw bytes that this class does not decode, so the handler must
        /// know their layout.
        /// </summary>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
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
        /// GetJobResults and GetJobResults2 both yield arrays of this namespace's NameValuePair,
        /// returned as the stored array without copying.
        /// </summary>
        public NameValuePair[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((NameValuePair[])(this.results[0]));
            }
        }
    }
    
    public delegate void GetJobResults2CompletedEventHandler(object sender, GetJobResults2CompletedEventArgs e);
    
    public partial class GetJobResults2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetJobResults2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public NameValuePair[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((NameValuePair[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Release returns nothing; completion carries only the base outcome.
    /// </summary>
    public delegate void ReleaseJobCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// ReleaseJobLater likewise has no result beyond Error, Cancelled and UserState.
    /// </summary>
    public delegate void ReleaseJobLaterCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Same name and shape as the locator's GetHWAddress types but declared in this namespace, so a
    /// handler typed for one will not bind to an event typed for the other.
    /// </summary>
    public delegate void GetHWAddressCompletedEventHandler(object sender, GetHWAddressCompletedEventArgs e);
    
    public partial class GetHWAddressCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetHWAddressCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public delegate void GetJobComponentInfoCompletedEventHandler(object sender, GetJobComponentInfoCompletedEventArgs e);
    
    public partial class GetJobComponentInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetJobComponentInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// ComponentInfo object returned just as deserialized; a null element passes through as
        /// null.
        /// </summary>
        public ComponentInfo Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ComponentInfo)(this.results[0]));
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
        /// Job data as a byte array; the getter returns the array the args hold, so changing it
        /// affects every later read of Result.
        /// </summary>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// PutJobData sends data and gets no value back, hence the plain base args.
    /// </summary>
    public delegate void PutJobDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
