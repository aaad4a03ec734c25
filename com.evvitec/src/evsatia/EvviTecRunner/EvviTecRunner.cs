namespace evsatia.EvviTecRunner {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(NameValuePair))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ParameterInfo))]
    [System.Web.Services.WebServiceBindingAttribute(Name="EvviTecRunnerBinding", Namespace="http://evvitec.com/soap/evvitec.wsdl")]
    public class EvviTecRunner : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ListMethodsOperationCompleted;
        
        private System.Threading.SendOrPostCallback LaunchProtocolFromXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback LaunchProtocolOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateJobOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClearJobOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsValidJobOperationCompleted;
        
        private System.Threading.SendOrPostCallback LaunchJobFromXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback LaunchJobOperationCompleted;
        
        private System.Threading.SendOrPostCallback LaunchBlockingJobOperationCompleted;
        
        private System.Threading.SendOrPostCallback StopJobOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetJobStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJobStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJobStatisticsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJobErrorsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJobInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBasicJobInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJobInfoExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJobResultsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJobResults2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ReleaseJobOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReleaseJobLaterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHWAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJobComponentInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJobDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback PutJobDataOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;
        private ListMethodsCompletedEventHandler ListMethodsCompletedEvent;
        
        /// <remarks/>
        public EvviTecRunner() {
            this.Url = "http://evvitec.com/soap";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <remarks/>
        public event ListMethodsCompletedEventHandler ListMethodsCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ListMethodsCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ListMethodsCompletedEvent -= value;
            }
        }
        
        private LaunchProtocolFromXMLCompletedEventHandler LaunchProtocolFromXMLCompletedEvent;
        
        private LaunchProtocolCompletedEventHandler LaunchProtocolCompletedEvent;
        
        private CreateJobCompletedEventHandler CreateJobCompletedEvent;
        
        private ClearJobCompletedEventHandler ClearJobCompletedEvent;
        
        private IsValidJobCompletedEventHandler IsValidJobCompletedEvent;
        
        private LaunchJobFromXMLCompletedEventHandler LaunchJobFromXMLCompletedEvent;
        
        private LaunchJobCompletedEventHandler LaunchJobCompletedEvent;
        
        private LaunchBlockingJobCompletedEventHandler LaunchBlockingJobCompletedEvent;
        
        private StopJobCompletedEventHandler StopJobCompletedEvent;
        
        private SetJobStatusCompletedEventHandler SetJobStatusCompletedEvent;
        
        private GetJobStatusCompletedEventHandler GetJobStatusCompletedEvent;
        
        private GetJobStatisticsCompletedEventHandler GetJobStatisticsCompletedEvent;
        
        private GetJobErrorsCompletedEventHandler GetJobErrorsCompletedEvent;
        
        private GetJobInfoCompletedEventHandler GetJobInfoCompletedEvent;
        
        private GetBasicJobInfoCompletedEventHandler GetBasicJobInfoCompletedEvent;
        
        private GetJobInfoExCompletedEventHandler GetJobInfoExCompletedEvent;
        
        private GetJobResultsCompletedEventHandler GetJobResultsCompletedEvent;
        
        private GetJobResults2CompletedEventHandler GetJobResults2CompletedEvent;
        
        private ReleaseJobCompletedEventHandler ReleaseJobCompletedEvent;
        
        private ReleaseJobLaterCompletedEventHandler ReleaseJobLaterCompletedEvent;
        
        private GetHWAddressCompletedEventHandler GetHWAddressCompletedEvent;
        
        private GetJobComponentInfoCompletedEventHandler GetJobComponentInfoCompletedEvent;
        
        private GetJobDataCompletedEventHandler GetJobDataCompletedEvent;
        
        private PutJobDataCompletedEventHandler PutJobDataCompletedEvent;
        
        /// <remarks/>
        public event LaunchProtocolFromXMLCompletedEventHandler LaunchProtocolFromXMLCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.LaunchProtocolFromXMLCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.LaunchProtocolFromXMLCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event LaunchProtocolCompletedEventHandler LaunchProtocolCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.LaunchProtocolCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.LaunchProtocolCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event CreateJobCompletedEventHandler CreateJobCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.CreateJobCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.CreateJobCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event ClearJobCompletedEventHandler ClearJobCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ClearJobCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ClearJobCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event IsValidJobCompletedEventHandler IsValidJobCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.IsValidJobCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.IsValidJobCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event LaunchJobFromXMLCompletedEventHandler LaunchJobFromXMLCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.LaunchJobFromXMLCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.LaunchJobFromXMLCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event LaunchJobCompletedEventHandler LaunchJobCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.LaunchJobCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.LaunchJobCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event LaunchBlockingJobCompletedEventHandler LaunchBlockingJobCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.LaunchBlockingJobCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.LaunchBlockingJobCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event StopJobCompletedEventHandler StopJobCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.StopJobCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.StopJobCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event SetJobStatusCompletedEventHandler SetJobStatusCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.SetJobStatusCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.SetJobStatusCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetJobStatusCompletedEventHandler GetJobStatusCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetJobStatusCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetJobStatusCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetJobStatisticsCompletedEventHandler GetJobStatisticsCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetJobStatisticsCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetJobStatisticsCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetJobErrorsCompletedEventHandler GetJobErrorsCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetJobErrorsCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetJobErrorsCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetJobInfoCompletedEventHandler GetJobInfoCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetJobInfoCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetJobInfoCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetBasicJobInfoCompletedEventHandler GetBasicJobInfoCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetBasicJobInfoCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetBasicJobInfoCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetJobInfoExCompletedEventHandler GetJobInfoExCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetJobInfoExCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetJobInfoExCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetJobResultsCompletedEventHandler GetJobResultsCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetJobResultsCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetJobResultsCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetJobResults2CompletedEventHandler GetJobResults2Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetJobResults2CompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetJobResults2CompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event ReleaseJobCompletedEventHandler ReleaseJobCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ReleaseJobCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ReleaseJobCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event ReleaseJobLaterCompletedEventHandler ReleaseJobLaterCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ReleaseJobLaterCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ReleaseJobLaterCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetHWAddressCompletedEventHandler GetHWAddressCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetHWAddressCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetHWAddressCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetJobComponentInfoCompletedEventHandler GetJobComponentInfoCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetJobComponentInfoCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetJobComponentInfoCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetJobDataCompletedEventHandler GetJobDataCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetJobDataCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetJobDataCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event PutJobDataCompletedEventHandler PutJobDataCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.PutJobDataCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.PutJobDataCompletedEvent -= value;
            }
        }
        
        /// <summary>
        /// Returns all functions supported by this service
        /// </summary>
        /// <param name="sessionID">The id returned by the LogOn method</param>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("methods")]
        public string ListMethods(string sessionID) {
            object[] results = this.Invoke("ListMethods", new object[] {
                        sessionID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginListMethods(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ListMethods", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndListMethods(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ListMethodsAsync(string sessionID) {
            this.ListMethodsAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void ListMethodsAsync(string sessionID, object userState) {
            if ((this.ListMethodsOperationCompleted == null)) {
                this.ListMethodsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListMethodsOperationCompleted);
            }
            this.InvokeAsync("ListMethods", new object[] {
                        sessionID}, this.ListMethodsOperationCompleted, userState);
        }
        
        private void OnListMethodsOperationCompleted(object arg) {
            if ((this.ListMethodsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListMethodsCompletedEvent(this, new ListMethodsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        ///Launches AN XML protocol, with the specified global and local properties. Both global and local properties are runtime parameters that will be used. However, unlike a saved protocol, use of ClientHomeDir and relative paths can't be used for properties of type of protocol or url.
        ///<para />NOTE: globalPropertiesXML can be a null request variable.
        /// </summary>
        /// <param name="sessionID">The id returned by the LogOn method</param>
        /// <param name="componentXML">XML of the componentized protocol</param>
        /// <param name="globalPropXML">Global property descriptions</param>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("jobID")]
        public string LaunchProtocolFromXML(string sessionID, [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] componentXML, [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] globalPropXML) {
            object[] results = this.Invoke("LaunchProtocolFromXML", new object[] {
                        sessionID,
                        componentXML,
                        globalPropXML});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLaunchProtocolFromXML(string sessionID, byte[] componentXML, byte[] globalPropXML, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LaunchProtocolFromXML", new object[] {
                        sessionID,
                        componentXML,
                        globalPropXML}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndLaunchProtocolFromXML(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void LaunchProtocolFromXMLAsync(string sessionID, byte[] componentXML, byte[] globalPropXML) {
            this.LaunchProtocolFromXMLAsync(sessionID, componentXML, globalPropXML, null);
        }
        
        /// <remarks/>
        public void LaunchProtocolFromXMLAsync(string sessionID, byte[] componentXML, byte[] globalPropXML, object userState) {
            if ((this.LaunchProtocolFromXMLOperationCompleted == null)) {
                this.LaunchProtocolFromXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLaunchProtocolFromXMLOperationCompleted);
            }
            this.InvokeAsync("LaunchProtocolFromXML", new object[] {
                        sessionID,
                        componentXML,
                        globalPropXML}, this.LaunchProtocolFromXMLOperationCompleted, userState);
        }
        
        private void OnLaunchProtocolFromXMLOperationCompleted(object arg) {
            if ((this.LaunchProtocolFromXMLCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LaunchProtocolFromXMLCompletedEvent(this, new LaunchProtocolFromXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        ///Launches a saved protocol with the specified runtime parameters
        /// </summary>
        /// <param name="sessionID">The id returned by the LogOn method</param>
        /// <param name="protocolName">The name of the protocol to launch. If the protocol is nested inside of a shelf, the name must be the path to the shelf. If you launch a protocol nested within a shelf, separate the names of the protocol and the shelf levels with a - (forward slash). For example, if the protocol is called "protocol_msg" and it's nested within a shelf called "EvviTec Shelf," type EvviTec Shelf/protocol_msg to specify the protocol's exact location in the shelf hierarchy. You do not need to include a / (forward slash) at the beginning of or at the end of the path.</param>
        /// <param name="parameters">Runtime parameters</param>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("jobID")]
        public string LaunchProtocol(string sessionID, string protocolName, NameValuePair[] parameters) {
            object[] results = this.Invoke("LaunchProtocol", new object[] {
                        sessionID,
                        protocolName,
                        parameters});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLaunchProtocol(string sessionID, string protocolName, NameValuePair[] parameters, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LaunchProtocol", new object[] {
                        sessionID,
                        protocolName,
                        parameters}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndLaunchProtocol(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void LaunchProtocolAsync(string sessionID, string protocolName, NameValuePair[] parameters) {
            this.LaunchProtocolAsync(sessionID, protocolName, parameters, null);
        }
        
        /// <remarks/>
        public void LaunchProtocolAsync(string sessionID, string protocolName, NameValuePair[] parameters, object userState) {
            if ((this.LaunchProtocolOperationCompleted == null)) {
                this.LaunchProtocolOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLaunchProtocolOperationCompleted);
            }
            this.InvokeAsync("LaunchProtocol", new object[] {
                        sessionID,
                        protocolName,
                        parameters}, this.LaunchProtocolOperationCompleted, userState);
        }
        
        private void OnLaunchProtocolOperationCompleted(object arg) {
            if ((this.LaunchProtocolCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LaunchProtocolCompletedEvent(this, new LaunchProtocolCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        ///Create a new job from an existing protocol but does not start the job. The caller is given a jobID for the new job.
        /// </summary>
        /// <param name="sessionID">The id returned by the LogOn method</param>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("jobID")]
        public string CreateJob(string sessionID) {
            object[] results = this.Invoke("CreateJob", new object[] {
                        sessionID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateJob(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateJob", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndCreateJob(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CreateJobAsync(string sessionID) {
            this.CreateJobAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void CreateJobAsync(string sessionID, object userState) {
            if ((this.CreateJobOperationCompleted == null)) {
                this.CreateJobOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateJobOperationCompleted);
            }
            this.InvokeAsync("CreateJob", new object[] {
                        sessionID}, this.CreateJobOperationCompleted, userState);
        }
        
        private void OnCreateJobOperationCompleted(object arg) {
            if ((this.CreateJobCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateJobCompletedEvent(this, new CreateJobCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        ///Clear the contents of the given run-time settings for a new run
        /// </summary>
        /// <param name="sessionID">The id returned by the LogOn method</param>
        /// <param name="jobID">The jobID of the job</param>
        /// <param name="zippedSettings">Data in zip archive format.  The zip archive may be null or contain no files.  All files in the archive that correspond to data file settings will be added to the job's data, and any data prievously contained in the settings will be removed. All other run-time settings are cleared.</param>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("success")]
        public int ClearJob(string sessionID, string jobID, [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] zippedSettings) {
            object[] results = this.Invoke("ClearJob", new object[] {
                        sessionID,
                        jobID,
                        zippedSettings});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginClearJob(string sessionID, string jobID, byte[] zippedSettings, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ClearJob", new object[] {
                        sessionID,
                        jobID,
                        zippedSettings}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndClearJob(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ClearJobAsync(string sessionID, string jobID, byte[] zippedSettings) {
            this.ClearJobAsync(sessionID, jobID, zippedSettings, null);
        }
        
        /// <remarks/>
        public void ClearJobAsync(string sessionID, string jobID, byte[] zippedSettings, object userState) {
            if ((this.ClearJobOperationCompleted == null)) {
                this.ClearJobOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClearJobOperationCompleted);
            }
            this.InvokeAsync("ClearJob", new object[] {
                        sessionID,
                        jobID,
                        zippedSettings}, this.ClearJobOperationCompleted, userState);
        }
        
        private void OnClearJobOperationCompleted(object arg) {
            if ((this.ClearJobCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ClearJobCompletedEvent(this, new ClearJobCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        ///Verifies that this jobID is valid
        /// </summary>
        /// <param name="sessionID">The id returned by the LogOn method</param>
        /// <param name="jobID">jobID of the job in question.</param>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("isValid")]
        public bool IsValidJob(string sessionID, string jobID) {
            object[] results = this.Invoke("IsValidJob", new object[] {
                        sessionID,
                        jobID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIsValidJob(string sessionID, string jobID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsValidJob", new object[] {
                        sessionID,
                        jobID}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndIsValidJob(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsValidJobAsync(string sessionID, string jobID) {
            this.IsValidJobAsync(sessionID, jobID, null);
        }
        
        /// <remarks/>
        public void IsValidJobAsync(string sessionID, string jobID, object userState) {
            if ((this.IsValidJobOperationCompleted == null)) {
                this.IsValidJobOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsValidJobOperationCompleted);
            }
            this.InvokeAsync("IsValidJob", new object[] {
                        sessionID,
                        jobID}, this.IsValidJobOperationCompleted, userState);
        }
        
        private void OnIsValidJobOperationCompleted(object arg) {
            if ((this.IsValidJobCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsValidJobCompletedEvent(this, new IsValidJobCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        ///Performs LaunchProtocolFromXML, but gives the job the requested jobIDHint.  Note: if there is already a running job with the requested job ID, it will be given another, unused id.
        /// </summary>
        /// <param name="sessionID">The id returned by the LogOn method</param>
        /// <param name="jobIDHint">Suggested jobID</param>
        /// <param name="zippedProtocolXML">componentized protocol</param>
        /// <param name="zippedGlobalXML">global property descriptions</param>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("jobID")]
        public string LaunchJobFromXML(string sessionID, string jobIDHint, [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] zippedProtocolXML, [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] zippedGlobalXML) {
            object[] results = this.Invoke("LaunchJobFromXML", new object[] {
                        sessionID,
                        jobIDHint,
                        zippedProtocolXML,
                        zippedGlobalXML});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLaunchJobFromXML(string sessionID, string jobIDHint, byte[] zippedProtocolXML, byte[] zippedGlobalXML, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LaunchJobFromXML", new object[] {
                        sessionID,
                        jobIDHint,
                        zippedProtocolXML,
                        zippedGlobalXML}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndLaunchJobFromXML(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void LaunchJobFromXMLAsync(string sessionID, string jobIDHint, byte[] zippedProtocolXML, byte[] zippedGlobalXML) {
            this.LaunchJobFromXMLAsync(sessionID, jobIDHint, zippedProtocolXML, zippedGlobalXML, null);
        }
        
        /// <remarks/>
        public void LaunchJobFromXMLAsync(string sessionID, string jobIDHint, byte[] zippedProtocolXML, byte[] zippedGlobalXML, object userState) {
            if ((this.LaunchJobFromXMLOperationCompleted == null)) {
                this.LaunchJobFromXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLaunchJobFromXMLOperationCompleted);
            }
            this.InvokeAsync("LaunchJobFromXML", new object[] {
                        sessionID,
                        jobIDHint,
                        zippedProtocolXML,
                        zippedGlobalXML}, this.LaunchJobFromXMLOperationCompleted, userState);
        }
        
        private void OnLaunchJobFromXMLOperationCompleted(object arg) {
            if ((this.LaunchJobFromXMLCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LaunchJobFromXMLCompletedEvent(this, new LaunchJobFromXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        ///Performs LaunchProtocol, but gives the job the requested jobIDHint.  Note: if there is already a running job with the requested job ID, it will be given another unused id.
        /// </summary>
        /// <param name="sessionID">The id returned by the LogOn method</param>
        /// <param name="jobIDHint">Suggested jobID</param>
        /// <param name="protocolName">The name of the protocol to launch.  If the protocol is nested inside of a shelf, the name must be the path to the shelf. If you launch a protocol nested within a shelf, separate the names of the protocol and the shelf levels with a/  (forward slash). For example, if the protocol is called "protocol_msg" and it's nested within a shelf called "EvviTec Shelf," type EvviTec Shelf/protocol_msg to specify the protocol's exact location in the shelf hierarchy. You do not need to include a / (forward slash) at the beginning of or at the end of the path.</param>
        /// <param name="parameters">Runtime parameters</param>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("jobID")]
        public string LaunchJob(string sessionID, string jobIDHint, string protocolName, NameValuePair[] parameters) {
            object[] results = this.Invoke("LaunchJob", new object[] {
                        sessionID,
                        jobIDHint,
                        protocolName,
                        parameters});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLaunchJob(string sessionID, string jobIDHint, string protocolName, NameValuePair[] parameters, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LaunchJob", new object[] {
                        sessionID,
                        jobIDHint,
                        protocolName,
                        parameters}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndLaunchJob(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void LaunchJobAsync(string sessionID, string jobIDHint, string protocolName, NameValuePair[] parameters) {
            this.LaunchJobAsync(sessionID, jobIDHint, protocolName, parameters, null);
        }
        
        /// <remarks/>
        public void LaunchJobAsync(string sessionID, string jobIDHint, string protocolName, NameValuePair[] parameters, object userState) {
            if ((this.LaunchJobOperationCompleted == null)) {
                this.LaunchJobOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLaunchJobOperationCompleted);
            }
            this.InvokeAsync("LaunchJob", new object[] {
                        sessionID,
                        jobIDHint,
                        protocolName,
                        parameters}, this.LaunchJobOperationCompleted, userState);
        }
        
        private void OnLaunchJobOperationCompleted(object arg) {
            if ((this.LaunchJobCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LaunchJobCompletedEvent(this, new LaunchJobCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        ///Performs LaunchProtocol, but waits for the end result.
        /// </summary>
        /// <param name="sessionID">The id returned by the LogOn method</param>
        /// <param name="protocolName">The name of the protocol to launch. If the protocol is nested inside of a shelf, the name must be the path to the shelf. If you launch a protocol nested within a shelf, separate the names of the protocol and the shelf levels with a- (forward slash). For example, if the protocol is called "protocol_msg" and it's nested within a shelf called "EvviTec Shelf,"type EvviTec Shelf/protocol_msg to specify the protocol's exact location in the shelf hierarchy. You do not need to include a / (forward slash) at the beginning of or at the end of the path.</param>
        /// <param name="parameters">Runtime parameters</param>
        /// <param name="msTimeout">The time (in microseconds) to wait before timing out. 
        ///-1 means wait forever. Note: If the job terminates due to a timeout, the ReleaseJob method must be called to stop the job.</param>
        /// <param name="flags">Optional flags to control the job. Pass 0 if there are no flags.
        ///See Also: ProtocolLaunchFlags constants.</param>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public BlockingJobData LaunchBlockingJob(string sessionID, string protocolName, NameValuePair[] parameters, int msTimeout, int flags) {
            object[] results = this.Invoke("LaunchBlockingJob", new object[] {
                        sessionID,
                        protocolName,
                        parameters,
                        msTimeout,
                        flags});
            return ((BlockingJobData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLaunchBlockingJob(string sessionID, string protocolName, NameValuePair[] parameters, int msTimeout, int flags, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LaunchBlockingJob", new object[] {
                        sessionID,
                        protocolName,
                        parameters,
                        msTimeout,
                        flags}, callback, asyncState);
        }
        
        /// <remarks/>
        public BlockingJobData EndLaunchBlockingJob(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BlockingJobData)(results[0]));
        }
        
        /// <remarks/>
        public void LaunchBlockingJobAsync(string sessionID, string protocolName, NameValuePair[] parameters, int msTimeout, int flags) {
            this.LaunchBlockingJobAsync(sessionID, protocolName, parameters, msTimeout, flags, null);
        }
        
        /// <remarks/>
        public void LaunchBlockingJobAsync(string sessionID, string protocolName, NameValuePair[] parameters, int msTimeout, int flags, object userState) {
            if ((this.LaunchBlockingJobOperationCompleted == null)) {
                this.LaunchBlockingJobOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLaunchBlockingJobOperationCompleted);
            }
            this.InvokeAsync("LaunchBlockingJob", new object[] {
                        sessionID,
                        protocolName,
                        parameters,
                        msTimeout,
                        flags}, this.LaunchBlockingJobOperationCompleted, userState);
        }
        
        private void OnLaunchBlockingJobOperationCompleted(object arg) {
            if ((this.LaunchBlockingJobCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LaunchBlockingJobCompletedEvent(this, new LaunchBlockingJobCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        ///Stops the job from running.
        /// </summary>
        /// <param name="sessionID">The id returned by the LogOn method</param>
        /// <param name="jobID">The jobID of the job to act on</param>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        public void StopJob(string sessionID, string jobID) {
            this.Invoke("StopJob", new object[] {
                        sessionID,
                        jobID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginStopJob(string sessionID, string jobID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StopJob", new object[] {
                        sessionID,
                        jobID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndStopJob(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void StopJobAsync(string sessionID, string jobID) {
            this.StopJobAsync(sessionID, jobID, null);
        }
        
        /// <remarks/>
        public void StopJobAsync(string sessionID, string jobID, object userState) {
            if ((this.StopJobOperationCompleted == null)) {
                this.StopJobOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStopJobOperationCompleted);
            }
            this.InvokeAsync("StopJob", new object[] {
                        sessionID,
                        jobID}, this.StopJobOperationCompleted, userState);
        }
        
        private void OnStopJobOperationCompleted(object arg) {
            if ((this.StopJobCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StopJobCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        ///Sets the status of a job
        /// </summary>
        /// <param name="sessionID">The id returned by the LogOn method</param>
        /// <param name="jobID">the jobID of the job to act on</param>
        /// <param name="status">One of the ProtocolState constants.  Currently, the only valid value is -1, which corresponds to Canceled</param>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        public void SetJobStatus(string sessionID, string jobID, int status) {
            this.Invoke("SetJobStatus", new object[] {
                        sessionID,
                        jobID,
                        status});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetJobStatus(string sessionID, string jobID, int status, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetJobStatus", new object[] {
                        sessionID,
                        jobID,
                        status}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndSetJobStatus(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void SetJobStatusAsync(string sessionID, string jobID, int status) {
            this.SetJobStatusAsync(sessionID, jobID, status, null);
        }
        
        /// <remarks/>
        public void SetJobStatusAsync(string sessionID, string jobID, int status, object userState) {
            if ((this.SetJobStatusOperationCompleted == null)) {
                this.SetJobStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetJobStatusOperationCompleted);
            }
            this.InvokeAsync("SetJobStatus", new object[] {
                        sessionID,
                        jobID,
                        status}, this.SetJobStatusOperationCompleted, userState);
        }
        
        private void OnSetJobStatusOperationCompleted(object arg) {
            if ((this.SetJobStatusCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetJobStatusCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        ///Returns the status of the job
        /// </summary>
        /// <param name="sessionID">The id returned by the LogOn method</param>
        /// <param name="jobID">the jobID of the job to act on</param>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("status")]
        public int GetJobStatus(string sessionID, string jobID) {
            object[] results = this.Invoke("GetJobStatus", new object[] {
                        sessionID,
                        jobID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetJobStatus(string sessionID, string jobID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetJobStatus", new object[] {
                        sessionID,
                        jobID}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndGetJobStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetJobStatusAsync(string sessionID, string jobID) {
            this.GetJobStatusAsync(sessionID, jobID, null);
        }
        
        /// <remarks/>
        public void GetJobStatusAsync(string sessionID, string jobID, object userState) {
            if ((this.GetJobStatusOperationCompleted == null)) {
                this.GetJobStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJobStatusOperationCompleted);
            }
            this.InvokeAsync("GetJobStatus", new object[] {
                        sessionID,
                        jobID}, this.GetJobStatusOperationCompleted, userState);
        }
        
        private void OnGetJobStatusOperationCompleted(object arg) {
            if ((this.GetJobStatusCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJobStatusCompletedEvent(this, new GetJobStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        ///Get statistics for a job. If the job is still running, this may be a work in progress.
        /// </summary>
        /// <param name="sessionID">The id returned by the LogOn method</param>
        /// <param name="jobID">the jobID of the job.</param>
        /// <param name="hint">hint to the Job - unused for now.</param>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public JobData GetJobStatistics(string sessionID, string jobID, string hint) {
            object[] results = this.Invoke("GetJobStatistics", new object[] {
                        sessionID,
                        jobID,
                        hint});
            return ((JobData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetJobStatistics(string sessionID, string jobID, string hint, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetJobStatistics", new object[] {
                        sessionID,
                        jobID,
                        hint}, callback, asyncState);
        }
        
        /// <remarks/>
        public JobData EndGetJobStatistics(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JobData)(results[0]));
        }
        
        /// <remarks/>
        public void GetJobStatisticsAsync(string sessionID, string jobID, string hint) {
            this.GetJobStatisticsAsync(sessionID, jobID, hint, null);
        }
        
        /// <remarks/>
        public void GetJobStatisticsAsync(string sessionID, string jobID, string hint, object userState) {
            if ((this.GetJobStatisticsOperationCompleted == null)) {
                this.GetJobStatisticsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJobStatisticsOperationCompleted);
            }
            this.InvokeAsync("GetJobStatistics", new object[] {
                        sessionID,
                        jobID,
                        hint}, this.GetJobStatisticsOperationCompleted, userState);
        }
        
        private void OnGetJobStatisticsOperationCompleted(object arg) {
            if ((this.GetJobStatisticsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJobStatisticsCompletedEvent(this, new GetJobStatisticsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        ///Get any job errors associated with the given job, even if job is currently running. Returns null if there are no errors.
        /// </summary>
        /// <param name="sessionID">The id returned by the LogOn method</param>
        /// <param name="jobID">the jobID of the job.</param>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public JobErrors GetJobErrors(string sessionID, string jobID) {
            object[] results = this.Invoke("GetJobErrors", new object[] {
                        sessionID,
                        jobID});
            return ((JobErrors)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetJobErrors(string sessionID, string jobID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetJobErrors", new object[] {
                        sessionID,
                        jobID}, callback, asyncState);
        }
        
        /// <remarks/>
        public JobErrors EndGetJobErrors(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JobErrors)(results[0]));
        }
        
        /// <remarks/>
        public void GetJobErrorsAsync(string sessionID, string jobID) {
            this.GetJobErrorsAsync(sessionID, jobID, null);
        }
        
        /// <remarks/>
        public void GetJobErrorsAsync(string sessionID, string jobID, object userState) {
            if ((this.GetJobErrorsOperationCompleted == null)) {
                this.GetJobErrorsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJobErrorsOperationCompleted);
            }
            this.InvokeAsync("GetJobErrors", new object[] {
                        sessionID,
                        jobID}, this.GetJobErrorsOperationCompleted, userState);
        }
        
        private void OnGetJobErrorsOperationCompleted(object arg) {
            if ((this.GetJobErrorsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJobErrorsCompletedEvent(this, new GetJobErrorsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        ///Get any job info associated with the given job. Returns basic and detailed job information, information about each component in the protocol, times, statistics, errors, messages, and status for the job. 
        ///<para />NOTE: A valid jobID is necessary from a previous LaunchProtocol or LaunchBlockingJob call.
        /// </summary>
        /// <param name="sessionID">The id returned by the LogOn method</param>
        /// <param name="jobID">The jobID of the job to get job information from</param>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public JobInfoDetail GetJobInfo(string sessionID, string jobID) {
            object[] results = this.Invoke("GetJobInfo", new object[] {
                        sessionID,
                        jobID});
            return ((JobInfoDetail)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetJobInfo(string sessionID, string jobID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetJobInfo", new object[] {
                        sessionID,
                        jobID}, callback, asyncState);
        }
        
        /// <remarks/>
        public JobInfoDetail EndGetJobInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JobInfoDetail)(results[0]));
        }
        
        /// <remarks/>
        public void GetJobInfoAsync(string sessionID, string jobID) {
            this.GetJobInfoAsync(sessionID, jobID, null);
        }
        
        /// <remarks/>
        public void GetJobInfoAsync(string sessionID, string jobID, object userState) {
            if ((this.GetJobInfoOperationCompleted == null)) {
                this.GetJobInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJobInfoOperationCompleted);
            }
            this.InvokeAsync("GetJobInfo", new object[] {
                        sessionID,
                        jobID}, this.GetJobInfoOperationCompleted, userState);
        }
        
        private void OnGetJobInfoOperationCompleted(object arg) {
            if ((this.GetJobInfoCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJobInfoCompletedEvent(this, new GetJobInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        ///Get basic job information for a given job.  Returns the name of the protocol used in the job, the status of the job, start and end times, runtime parameters, and messages. To get additional information about a job, use GetJobInfo. 
        ///<para />NOTE: A valid jobID is necessary from a previous LaunchProtocol or LaunchBlockingJob call.
        /// </summary>
        /// <param name="sessionID">The id returned by the LogOn method</param>
        /// <param name="jobID">The jobID of the job to get job information from</param>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public JobInfoDetail GetBasicJobInfo(string sessionID, string jobID) {
            object[] results = this.Invoke("GetBasicJobInfo", new object[] {
                        sessionID,
                        jobID});
            return ((JobInfoDetail)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetBasicJobInfo(string sessionID, string jobID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetBasicJobInfo", new object[] {
                        sessionID,
                        jobID}, callback, asyncState);
        }
        
        /// <remarks/>
        public JobInfoDetail EndGetBasicJobInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JobInfoDetail)(results[0]));
        }
        
        /// <remarks/>
        public void GetBasicJobInfoAsync(string sessionID, string jobID) {
            this.GetBasicJobInfoAsync(sessionID, jobID, null);
        }
        
        /// <remarks/>
        public void GetBasicJobInfoAsync(string sessionID, string jobID, object userState) {
            if ((this.GetBasicJobInfoOperationCompleted == null)) {
                this.GetBasicJobInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBasicJobInfoOperationCompleted);
            }
            this.InvokeAsync("GetBasicJobInfo", new object[] {
                        sessionID,
                        jobID}, this.GetBasicJobInfoOperationCompleted, userState);
        }
        
        private void OnGetBasicJobInfoOperationCompleted(object arg) {
            if ((this.GetBasicJobInfoCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBasicJobInfoCompletedEvent(this, new GetBasicJobInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        ///Similar to GetJobInfoDetailed, except returns only the components/global properties specified in description.  By filtering the information, this call can be much faster than GetJobInfo for simple calls.
        /// </summary>
        /// <param name="sessionID">The id returned by the LogOn method</param>
        /// <param name="jobID">The jobID of the job to get job information from</param>
        /// <param name="description">Array of component names to write the info for.  Component names must be unique.  If empty or null array is sent, continue to use the basic GetJobInfo (and you'll get all the component info). Note: this value should be an array of string containing the component names, not an array of index numbers.</param>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("jobInfoEx", DataType="base64Binary")]
        public byte[] GetJobInfoEx(string sessionID, string jobID, string[] description) {
            object[] results = this.Invoke("GetJobInfoEx", new object[] {
                        sessionID,
                        jobID,
                        description});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetJobInfoEx(string sessionID, string jobID, string[] description, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetJobInfoEx", new object[] {
                        sessionID,
                        jobID,
                        description}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetJobInfoEx(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetJobInfoExAsync(string sessionID, string jobID, string[] description) {
            this.GetJobInfoExAsync(sessionID, jobID, description, null);
        }
        
        /// <remarks/>
        public void GetJobInfoExAsync(string sessionID, string jobID, string[] description, object userState) {
            if ((this.GetJobInfoExOperationCompleted == null)) {
                this.GetJobInfoExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJobInfoExOperationCompleted);
            }
            this.InvokeAsync("GetJobInfoEx", new object[] {
                        sessionID,
                        jobID,
                        description}, this.GetJobInfoExOperationCompleted, userState);
        }
        
        private void OnGetJobInfoExOperationCompleted(object arg) {
            if ((this.GetJobInfoExCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJobInfoExCompletedEvent(this, new GetJobInfoExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        ///Retuns the dataset output of a completed job
        /// </summary>
        /// <param name="sessionID">The id returned by the LogOn method</param>
        /// <param name="jobID">the jobID of the job to act on</param>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("runResults")]
        public NameValuePair[] GetJobResults(string sessionID, string jobID) {
            object[] results = this.Invoke("GetJobResults", new object[] {
                        sessionID,
                        jobID});
            return ((NameValuePair[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetJobResults(string sessionID, string jobID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetJobResults", new object[] {
                        sessionID,
                        jobID}, callback, asyncState);
        }
        
        /// <remarks/>
        public NameValuePair[] EndGetJobResults(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((NameValuePair[])(results[0]));
        }
        
        /// <remarks/>
        public void GetJobResultsAsync(string sessionID, string jobID) {
            this.GetJobResultsAsync(sessionID, jobID, null);
        }
        
        /// <remarks/>
        public void GetJobResultsAsync(string sessionID, string jobID, object userState) {
            if ((this.GetJobResultsOperationCompleted == null)) {
                this.GetJobResultsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJobResultsOperationCompleted);
            }
            this.InvokeAsync("GetJobResults", new object[] {
                        sessionID,
                        jobID}, this.GetJobResultsOperationCompleted, userState);
        }
        
        private void OnGetJobResultsOperationCompleted(object arg) {
            if ((this.GetJobResultsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJobResultsCompletedEvent(this, new GetJobResultsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        ///Retuns the dataset output of a identially named protocol in an existing job.  invalid if the job has not finished yet, or as not yet been launched.
        /// </summary>
        /// <param name="sessionID">The id returned by the LogOn method</param>
        /// <param name="jobID">the jobID of the job to act on</param>
        /// <param name="flags">See the EvvitecRunner::JobParameterConstants::GET_JOBRESULTS2_FLAG constants for valid flags.</param>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("runResults")]
        public NameValuePair[] GetJobResults2(string sessionID, string jobID, int flags) {
            object[] results = this.Invoke("GetJobResults2", new object[] {
                        sessionID,
                        jobID,
                        flags});
            return ((NameValuePair[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetJobResults2(string sessionID, string jobID, int flags, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetJobResults2", new object[] {
                        sessionID,
                        jobID,
                        flags}, callback, asyncState);
        }
        
        /// <remarks/>
        public NameValuePair[] EndGetJobResults2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((NameValuePair[])(results[0]));
        }
        
        /// <remarks/>
        public void GetJobResults2Async(string sessionID, string jobID, int flags) {
            this.GetJobResults2Async(sessionID, jobID, flags, null);
        }
        
        /// <remarks/>
        public void GetJobResults2Async(string sessionID, string jobID, int flags, object userState) {
            if ((this.GetJobResults2OperationCompleted == null)) {
                this.GetJobResults2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJobResults2OperationCompleted);
            }
            this.InvokeAsync("GetJobResults2", new object[] {
                        sessionID,
                        jobID,
                        flags}, this.GetJobResults2OperationCompleted, userState);
        }
        
        private void OnGetJobResults2OperationCompleted(object arg) {
            if ((this.GetJobResults2CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJobResults2CompletedEvent(this, new GetJobResults2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        ///Frees job resources. Always call this method after calling LaunchProtocol or LaunchBlockingJob.
        /// </summary>
        /// <param name="sessionID">The id returned by the LogOn method</param>
        /// <param name="jobID">The jobID of the job on which to act.</param>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        public void ReleaseJob(string sessionID, string jobID) {
            this.Invoke("ReleaseJob", new object[] {
                        sessionID,
                        jobID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginReleaseJob(string sessionID, string jobID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReleaseJob", new object[] {
                        sessionID,
                        jobID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndReleaseJob(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ReleaseJobAsync(string sessionID, string jobID) {
            this.ReleaseJobAsync(sessionID, jobID, null);
        }
        
        /// <remarks/>
        public void ReleaseJobAsync(string sessionID, string jobID, object userState) {
            if ((this.ReleaseJobOperationCompleted == null)) {
                this.ReleaseJobOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReleaseJobOperationCompleted);
            }
            this.InvokeAsync("ReleaseJob", new object[] {
                        sessionID,
                        jobID}, this.ReleaseJobOperationCompleted, userState);
        }
        
        private void OnReleaseJobOperationCompleted(object arg) {
            if ((this.ReleaseJobCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReleaseJobCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        ///Releases job resources after a supplied delay after a tick. 
        ///<para />NOTE: Use this method to delay calls to ReleaseJob when using Windows Messaging to delay operation of your calling application until SendDone() is called. When your application calls LaunchJob, Java messaging informs your application when the job has completed. The delay can be set to a few seconds for debugging, so that your debug code can query job data before the job terminates, and then a final delay of 10 seconds in release testing to keep the job around for a bit.
        /// </summary>
        /// <param name="sessionID">The id returned by the LogOn method</param>
        /// <param name="jobID">The jobID of the job on which to act.</param>
        /// <param name="timeToWait">Milliseconds of time to wait until releasing the job.</param>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        public void ReleaseJobLater(string sessionID, string jobID, int timeToWait) {
            this.Invoke("ReleaseJobLater", new object[] {
                        sessionID,
                        jobID,
                        timeToWait});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginReleaseJobLater(string sessionID, string jobID, int timeToWait, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReleaseJobLater", new object[] {
                        sessionID,
                        jobID,
                        timeToWait}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndReleaseJobLater(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ReleaseJobLaterAsync(string sessionID, string jobID, int timeToWait) {
            this.ReleaseJobLaterAsync(sessionID, jobID, timeToWait, null);
        }
        
        /// <remarks/>
        public void ReleaseJobLaterAsync(string sessionID, string jobID, int timeToWait, object userState) {
            if ((this.ReleaseJobLaterOperationCompleted == null)) {
                this.ReleaseJobLaterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReleaseJobLaterOperationCompleted);
            }
            this.InvokeAsync("ReleaseJobLater", new object[] {
                        sessionID,
                        jobID,
                        timeToWait}, this.ReleaseJobLaterOperationCompleted, userState);
        }
        
        private void OnReleaseJobLaterOperationCompleted(object arg) {
            if ((this.ReleaseJobLaterCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReleaseJobLaterCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        ///Returns the MAC address for the host's network card
        /// </summary>
        /// <param name="sessionID">The id returned by the LogOn method</param>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("hwAddress")]
        public string GetHWAddress(string sessionID) {
            object[] results = this.Invoke("GetHWAddress", new object[] {
                        sessionID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetHWAddress(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetHWAddress", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetHWAddress(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetHWAddressAsync(string sessionID) {
            this.GetHWAddressAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetHWAddressAsync(string sessionID, object userState) {
            if ((this.GetHWAddressOperationCompleted == null)) {
                this.GetHWAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHWAddressOperationCompleted);
            }
            this.InvokeAsync("GetHWAddress", new object[] {
                        sessionID}, this.GetHWAddressOperationCompleted, userState);
        }
        
        private void OnGetHWAddressOperationCompleted(object arg) {
            if ((this.GetHWAddressCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHWAddressCompletedEvent(this, new GetHWAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        ///Given a job, returns the info about every componentized component in the protocol. Returns null if the protocol has no components.
        /// </summary>
        /// <param name="sessionID">The id returned by the LogOn method</param>
        /// <param name="jobID">the job's jobID.</param>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ComponentInfo GetJobComponentInfo(string sessionID, string jobID) {
            object[] results = this.Invoke("GetJobComponentInfo", new object[] {
                        sessionID,
                        jobID});
            return ((ComponentInfo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetJobComponentInfo(string sessionID, string jobID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetJobComponentInfo", new object[] {
                        sessionID,
                        jobID}, callback, asyncState);
        }
        
        /// <remarks/>
        public ComponentInfo EndGetJobComponentInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ComponentInfo)(results[0]));
        }
        
        /// <remarks/>
        public void GetJobComponentInfoAsync(string sessionID, string jobID) {
            this.GetJobComponentInfoAsync(sessionID, jobID, null);
        }
        
        /// <remarks/>
        public void GetJobComponentInfoAsync(string sessionID, string jobID, object userState) {
            if ((this.GetJobComponentInfoOperationCompleted == null)) {
                this.GetJobComponentInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJobComponentInfoOperationCompleted);
            }
            this.InvokeAsync("GetJobComponentInfo", new object[] {
                        sessionID,
                        jobID}, this.GetJobComponentInfoOperationCompleted, userState);
        }
        
        private void OnGetJobComponentInfoOperationCompleted(object arg) {
            if ((this.GetJobComponentInfoCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJobComponentInfoCompletedEvent(this, new GetJobComponentInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        ///Returns data associated with the running job. The format parameter specifies how the messageXML data type is packaged.
        /// </summary>
        /// <param name="sessionID">The id returned by the LogOn method</param>
        /// <param name="jobID">the job's jobID.</param>
        /// <param name="messageFormat">The format to the messageXML output.  Valid values are the JOBDATAFORMAT strings defined in JobParameterConstants.</param>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("messageXML", DataType="base64Binary")]
        public byte[] GetJobData(string sessionID, string jobID, string messageFormat) {
            object[] results = this.Invoke("GetJobData", new object[] {
                        sessionID,
                        jobID,
                        messageFormat});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetJobData(string sessionID, string jobID, string messageFormat, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetJobData", new object[] {
                        sessionID,
                        jobID,
                        messageFormat}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetJobData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetJobDataAsync(string sessionID, string jobID, string messageFormat) {
            this.GetJobDataAsync(sessionID, jobID, messageFormat, null);
        }
        
        /// <remarks/>
        public void GetJobDataAsync(string sessionID, string jobID, string messageFormat, object userState) {
            if ((this.GetJobDataOperationCompleted == null)) {
                this.GetJobDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJobDataOperationCompleted);
            }
            this.InvokeAsync("GetJobData", new object[] {
                        sessionID,
                        jobID,
                        messageFormat}, this.GetJobDataOperationCompleted, userState);
        }
        
        private void OnGetJobDataOperationCompleted(object arg) {
            if ((this.GetJobDataCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJobDataCompletedEvent(this, new GetJobDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        ///Injects data into the running job. The format parameter specifies how the input data is packaged.
        /// </summary>
        /// <param name="sessionID">The id returned by the LogOn method</param>
        /// <param name="jobID">the job's jobID.</param>
        /// <param name="messageFormat">The format the input should be in.  Valid values are the JOBDATAFORMAT strings defined in JobParameterConstants.</param>
        /// <param name="messageXML">data to inject into job.</param>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        public void PutJobData(string sessionID, string jobID, string messageFormat, [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] messageXML) {
            this.Invoke("PutJobData", new object[] {
                        sessionID,
                        jobID,
                        messageFormat,
                        messageXML});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPutJobData(string sessionID, string jobID, string messageFormat, byte[] messageXML, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PutJobData", new object[] {
                        sessionID,
                        jobID,
                        messageFormat,
                        messageXML}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndPutJobData(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void PutJobDataAsync(string sessionID, string jobID, string messageFormat, byte[] messageXML) {
            this.PutJobDataAsync(sessionID, jobID, messageFormat, messageXML, null);
        }
        
        /// <remarks/>
        public void PutJobDataAsync(string sessionID, string jobID, string messageFormat, byte[] messageXML, object userState) {
            if ((this.PutJobDataOperationCompleted == null)) {
                this.PutJobDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPutJobDataOperationCompleted);
            }
            this.InvokeAsync("PutJobData", new object[] {
                        sessionID,
                        jobID,
                        messageFormat,
                        messageXML}, this.PutJobDataOperationCompleted, userState);
        }
        
        private void OnPutJobDataOperationCompleted(object arg) {
            if ((this.PutJobDataCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PutJobDataCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }

        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
