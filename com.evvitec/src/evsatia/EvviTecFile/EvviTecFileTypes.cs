/*
 * Supplies the completion plumbing for the file SOAP client's asynchronous calls. Each operation
 * gets a handler delegate, and when the operation returns a value it also gets an event-args class
 * that keeps the raw results array and exposes element 0 cast to the operation's type. Reading
 * Result first calls RaiseExceptionIfNecessary, so a failed call throws a
 * TargetInvocationException wrapping its error and a cancelled one throws an
 * InvalidOperationException. Operations with no value use the plain AsyncCompletedEventArgs.
 * FileData is an empty SOAP type in the service namespace that serves as the element type of
 * GetFolderContents results.
 */
namespace evsatia.EvviTecFile {
    
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://evvitec.com/soap")]
    public partial class FileData {
    }
    
    /// <summary>
    /// A ListMethods completion handler receives the client as sender and these args, whose Result
    /// is a string.
    /// </summary>
    public delegate void ListMethodsCompletedEventHandler(object sender, ListMethodsCompletedEventArgs e);
    
    public partial class ListMethodsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The call's raw results; only index 0 is ever read.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Error, cancellation flag and user state go to the base class, which Result checks before
        /// touching results.
        /// </summary>
        internal ListMethodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                // Throws if the call failed or was cancelled, so results is read only after a
                // successful call.
                this.RaiseExceptionIfNecessary();
                // A null element 0 gives null; a value of another type throws
                // InvalidCastException.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Handler for GetEvviTecRoot completion; its args follow the same string pattern as
    /// ListMethods.
    /// </summary>
    public delegate void GetEvviTecRootCompletedEventHandler(object sender, GetEvviTecRootCompletedEventArgs e);
    
    public partial class GetEvviTecRootCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetEvviTecRootCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                // Same check as ListMethods: an error or cancellation surfaces here, not when the
                // event is raised.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Handler for GetFolderContents completion; its Result is an array of FileData.
    /// </summary>
    public delegate void GetFolderContentsCompletedEventHandler(object sender, GetFolderContentsCompletedEventArgs e);
    
    public partial class GetFolderContentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetFolderContentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// A null element 0 yields a null array, not an empty one, so callers must check before
        /// iterating.
        /// </summary>
        public FileData[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((FileData[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Handler for DoesFileExist completion, with a bool result.
    /// </summary>
    public delegate void DoesFileExistCompletedEventHandler(object sender, DoesFileExistCompletedEventArgs e);
    
    public partial class DoesFileExistCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DoesFileExistCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes element 0 to bool; a null there throws NullReferenceException rather
                // than giving false.
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Handler for GetFileInfo completion; its Result is a single int.
    /// </summary>
    public delegate void GetFileInfoCompletedEventHandler(object sender, GetFileInfoCompletedEventArgs e);
    
    public partial class GetFileInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetFileInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Element 0 must be exactly a boxed int: a boxed long or short throws
                // InvalidCastException.
                return ((int)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// DeleteFile returns nothing, so its handler takes the plain AsyncCompletedEventArgs with only
    /// error, cancellation and user state; check Error before assuming success.
    /// </summary>
    public delegate void DeleteFileCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Returns nothing, like DeleteFile: there is no Result property, so inspect Error and
    /// Cancelled.
    /// </summary>
    public delegate void CreateDirectoryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Also returns nothing; a failure shows only in the args' Error.
    /// </summary>
    public delegate void CreateFileCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Handler for GetHWAddress completion; its Result is a string.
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
                // Cast as in ListMethods; a null passes through unchanged.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// MoveFile and CopyFile below return nothing and use the plain args type.
    /// </summary>
    public delegate void MoveFileCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void CopyFileCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Handler for GetShortcuts completion; its Result is a string array.
    /// </summary>
    public delegate void GetShortcutsCompletedEventHandler(object sender, GetShortcutsCompletedEventArgs e);
    
    public partial class GetShortcutsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShortcutsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null element 0 gives a null array; the returned array is the same reference
                // held in results.
                return ((string[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Handler for FindRelativeDataPath completion, with a string result.
    /// </summary>
    public delegate void FindRelativeDataPathCompletedEventHandler(object sender, FindRelativeDataPathCompletedEventArgs e);
    
    public partial class FindRelativeDataPathCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal FindRelativeDataPathCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    /// Handler for FindAbsoluteDataPath completion, with the same string pattern.
    /// </summary>
    public delegate void FindAbsoluteDataPathCompletedEventHandler(object sender, FindAbsoluteDataPathCompletedEventArgs e);
    
    public partial class FindAbsoluteDataPathCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal FindAbsoluteDataPathCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Throws first on error or cancellation, then casts element 0 to string.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// UploadFile and UploadFileZipped return nothing, so both use the plain args type.
    /// </summary>
    public delegate void UploadFileCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UploadFileZippedCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Handler for DownloadFile completion; its Result is a byte array.
    /// </summary>
    public delegate void DownloadFileCompletedEventHandler(object sender, DownloadFileCompletedEventArgs e);
    
    public partial class DownloadFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DownloadFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the array reference stored in results, not a copy, so every read of
                // Result yields the same array and any change to it is shared.
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Handler for DownloadFileZipped completion; its byte-array result is handled like
    /// DownloadFile's.
    /// </summary>
    public delegate void DownloadFileZippedCompletedEventHandler(object sender, DownloadFileZippedCompletedEventArgs e);
    
    public partial class DownloadFileZippedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DownloadFileZippedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Handler for DownloadPartialFile completion, with a byte-array result.
    /// </summary>
    public delegate void DownloadPartialFileCompletedEventHandler(object sender, DownloadPartialFileCompletedEventArgs e);
    
    public partial class DownloadPartialFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DownloadPartialFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same byte[] cast: a null element 0 gives null, and other types throw
                // InvalidCastException.
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Handler for DownloadPartialFileZipped completion, with a byte-array result.
    /// </summary>
    public delegate void DownloadPartialFileZippedCompletedEventHandler(object sender, DownloadPartialFileZippedCompletedEventArgs e);
    
    public partial class DownloadPartialFileZippedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DownloadPartialFileZippedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Reading Result after a cancelled call throws InvalidOperationException instead
                // of returning bytes.
                return ((byte[])(this.results[0]));
            }
        }
    }
}
