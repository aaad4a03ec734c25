/*
 * Defines the data records and asynchronous-completion types for a SOAP service that hands out
 * jobs, sessions, endpoints and settings. Job and NameValuePair are plain public-field classes
 * that the XmlSerializer maps to SOAP-encoded types. Each operation gets a completion delegate.
 * When the operation returns a value, it also gets an AsyncCompletedEventArgs subclass built from
 * the raw object[] of deserialized outputs, an exception, a cancel flag and the caller's state.
 * Its typed Result property rethrows any failure or cancellation before returning element 0.
 * Operations with no return value use the plain AsyncCompletedEventArgs.
 */
namespace evsatia.EvviTecLocator {
    
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://evvitec.com/soap")]
    public partial class Job {
        
        /// <summary>
        /// Job identifier as the service sent it; as a public field the serializer reads and writes
        /// it directly and leaves it null when the element is absent.
        /// </summary>
        public string jobID;
        
        /// <summary>
        /// Endpoint of the host holding the job, kept as an unparsed string; nothing here checks
        /// that it is a well-formed address.
        /// </summary>
        public string jobHostEndPoint;
    }
    
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://evvitec.com/soap")]
    public partial class NameValuePair {
        
        /// <summary>
        /// Key of the pair; nothing enforces uniqueness, so an array of these can hold the same
        /// name twice and the reader must decide which entry wins.
        /// </summary>
        public string name;
        
        /// <summary>
        /// Every value for the name, so one key can carry several values; the array may arrive null
        /// or empty, and callers should test for both.
        /// </summary>
        public string[] values;
    }
    
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://evvitec.com/soap")]
    public partial class ServerInfo {
    }
    
    /// <summary>
    /// Handler signature for the ListMethods completion; e holds either the string result or the
    /// failure, and reading the wrong one throws.
    /// </summary>
    public delegate void ListMethodsCompletedEventHandler(object sender, ListMethodsCompletedEventArgs e);
    
    public partial class ListMethodsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Deserialized outputs of the call with the return value at index 0; the constructor keeps
        /// the caller's array reference rather than a copy.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal, so only code in this assembly builds these args; exception, cancelled and
        /// userState go to the base class, which exposes them as Error, Cancelled and UserState.
        /// </summary>
        internal ListMethodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                // Throws before any cast when the call failed or was cancelled: a
                // TargetInvocationException wrapping Error, or an InvalidOperationException on
                // cancel, so a handler must check Error and Cancelled first or be ready to catch.
                this.RaiseExceptionIfNecessary();
                // A null results array throws NullReferenceException and a non-string element
                // throws InvalidCastException, while a null element simply yields a null string.
                return ((string)(this.results[0]));
            }
        }
    }
    
    public delegate void LoginCompletedEventHandler(object sender, LoginCompletedEventArgs e);
    
    public partial class LoginCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal LoginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    
    public delegate void GetValidSessionIDCompletedEventHandler(object sender, GetValidSessionIDCompletedEventArgs e);
    
    public partial class GetValidSessionIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetValidSessionIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    
    public delegate void GetConfigurationSettingsCompletedEventHandler(object sender, GetConfigurationSettingsCompletedEventArgs e);
    
    public partial class GetConfigurationSettingsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetConfigurationSettingsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Same pattern, but the first output is the whole array of name/values pairs; the stored
        /// array itself is returned, so edits made by one handler are seen by later readers of
        /// Result.
        /// </summary>
        public NameValuePair[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((NameValuePair[])(this.results[0]));
            }
        }
    }
    
    public delegate void GetEndpointCompletedEventHandler(object sender, GetEndpointCompletedEventArgs e);
    
    public partial class GetEndpointCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetEndpointCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    
    public delegate void GetAllJobsCompletedEventHandler(object sender, GetAllJobsCompletedEventArgs e);
    
    public partial class GetAllJobsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAllJobsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Job[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast succeeds only if element 0 is a Job array; an empty array means no
                // jobs, and a null element passes through as null.
                return ((Job[])(this.results[0]));
            }
        }
    }
    
    public delegate void GetMessagesCompletedEventHandler(object sender, GetMessagesCompletedEventArgs e);
    
    public partial class GetMessagesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMessagesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
    
    public delegate void CheckPipelinePilotClientVersionCompletedEventHandler(object sender, CheckPipelinePilotClientVersionCompletedEventArgs e);
    
    public partial class CheckPipelinePilotClientVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckPipelinePilotClientVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The answer arrives as a ServerInfo object exactly as deserialized; this getter adds
        /// nothing beyond the failure rethrow.
        /// </summary>
        public ServerInfo Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ServerInfo)(this.results[0]));
            }
        }
    }
    
    public delegate void CheckClientTypeCompatibilityCompletedEventHandler(object sender, CheckClientTypeCompatibilityCompletedEventArgs e);
    
    public partial class CheckClientTypeCompatibilityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckClientTypeCompatibilityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ServerInfo Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ServerInfo)(this.results[0]));
            }
        }
    }
    
    public delegate void GetPackageNameMapCompletedEventHandler(object sender, GetPackageNameMapCompletedEventArgs e);
    
    public partial class GetPackageNameMapCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPackageNameMapCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    
    /// <summary>
    /// Logout returns nothing, so its handler takes the plain AsyncCompletedEventArgs with no
    /// Result; only Error, Cancelled and UserState tell the outcome.
    /// </summary>
    public delegate void LogoutCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
