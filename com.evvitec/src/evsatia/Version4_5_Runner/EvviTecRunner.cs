namespace evsatia.Version4_5_Runner {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EvviTecRunnerBinding", Namespace="http://evvitec.com/soap/evvitec.wsdl")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ParameterValue))]
    public class EvviTecRunner : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback LaunchProtocolFromXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback LaunchProtocolOperationCompleted;
        
        private System.Threading.SendOrPostCallback StopJobOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetJobStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJobStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJobStatisticsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJobErrorsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJobsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJobInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJobResultsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReleaseJobOperationCompleted;
        
        private System.Threading.SendOrPostCallback CopyFileToServerOperationCompleted;
        
        private System.Threading.SendOrPostCallback CopyFileToClientOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJobDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback PutJobDataOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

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
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public event LaunchProtocolFromXMLCompletedEventHandler LaunchProtocolFromXMLCompleted;
        
        public event LaunchProtocolCompletedEventHandler LaunchProtocolCompleted;
        
        public event StopJobCompletedEventHandler StopJobCompleted;
        
        public event SetJobStatusCompletedEventHandler SetJobStatusCompleted;
        
        public event GetJobStatusCompletedEventHandler GetJobStatusCompleted;
        
        public event GetJobStatisticsCompletedEventHandler GetJobStatisticsCompleted;
        
        public event GetJobErrorsCompletedEventHandler GetJobErrorsCompleted;
        
        public event GetJobsCompletedEventHandler GetJobsCompleted;
        
        public event GetJobInfoCompletedEventHandler GetJobInfoCompleted;
        
        public event GetJobResultsCompletedEventHandler GetJobResultsCompleted;
        
        public event ReleaseJobCompletedEventHandler ReleaseJobCompleted;
        
        public event CopyFileToServerCompletedEventHandler CopyFileToServerCompleted;
        
        public event CopyFileToClientCompletedEventHandler CopyFileToClientCompleted;
        
        public event GetJobDataCompletedEventHandler GetJobDataCompleted;
        
        public event PutJobDataCompletedEventHandler PutJobDataCompleted;

        [SoapRpcMethod("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("jobID")]
        public string LaunchProtocolFromXML(string sessionID, [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] componentXML, [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] globalPropXML) {
            object[] results = this.Invoke("LaunchProtocolFromXML", new object[] {
                        sessionID,
                        componentXML,
                        globalPropXML});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginLaunchProtocolFromXML(string sessionID, byte[] componentXML, byte[] globalPropXML, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LaunchProtocolFromXML", new object[] {
                        sessionID,
                        componentXML,
                        globalPropXML}, callback, asyncState);
        }
        
        public string EndLaunchProtocolFromXML(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void LaunchProtocolFromXMLAsync(string sessionID, byte[] componentXML, byte[] globalPropXML) {
            this.LaunchProtocolFromXMLAsync(sessionID, componentXML, globalPropXML, null);
        }
        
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
            if ((this.LaunchProtocolFromXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LaunchProtocolFromXMLCompleted(this, new LaunchProtocolFromXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapRpcMethod("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("jobID")]
        public string LaunchProtocol(string sessionID, string protocolName, ParameterValue[] parameters) {
            object[] results = this.Invoke("LaunchProtocol", new object[] {
                        sessionID,
                        protocolName,
                        parameters});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginLaunchProtocol(string sessionID, string protocolName, ParameterValue[] parameters, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LaunchProtocol", new object[] {
                        sessionID,
                        protocolName,
                        parameters}, callback, asyncState);
        }
        
        public string EndLaunchProtocol(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void LaunchProtocolAsync(string sessionID, string protocolName, ParameterValue[] parameters) {
            this.LaunchProtocolAsync(sessionID, protocolName, parameters, null);
        }
        
        public void LaunchProtocolAsync(string sessionID, string protocolName, ParameterValue[] parameters, object userState) {
            if ((this.LaunchProtocolOperationCompleted == null)) {
                this.LaunchProtocolOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLaunchProtocolOperationCompleted);
            }
            this.InvokeAsync("LaunchProtocol", new object[] {
                        sessionID,
                        protocolName,
                        parameters}, this.LaunchProtocolOperationCompleted, userState);
        }
        
        private void OnLaunchProtocolOperationCompleted(object arg) {
            if ((this.LaunchProtocolCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LaunchProtocolCompleted(this, new LaunchProtocolCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapRpcMethod("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        public void StopJob(string sessionID, string jobID) {
            this.Invoke("StopJob", new object[] {
                        sessionID,
                        jobID});
        }
        
        public System.IAsyncResult BeginStopJob(string sessionID, string jobID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StopJob", new object[] {
                        sessionID,
                        jobID}, callback, asyncState);
        }
        
        public void EndStopJob(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void StopJobAsync(string sessionID, string jobID) {
            this.StopJobAsync(sessionID, jobID, null);
        }
        
        public void StopJobAsync(string sessionID, string jobID, object userState) {
            if ((this.StopJobOperationCompleted == null)) {
                this.StopJobOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStopJobOperationCompleted);
            }
            this.InvokeAsync("StopJob", new object[] {
                        sessionID,
                        jobID}, this.StopJobOperationCompleted, userState);
        }
        
        private void OnStopJobOperationCompleted(object arg) {
            if ((this.StopJobCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StopJobCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapRpcMethod("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        public void SetJobStatus(string sessionID, string jobID, int status) {
            this.Invoke("SetJobStatus", new object[] {
                        sessionID,
                        jobID,
                        status});
        }
        
        public System.IAsyncResult BeginSetJobStatus(string sessionID, string jobID, int status, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetJobStatus", new object[] {
                        sessionID,
                        jobID,
                        status}, callback, asyncState);
        }
        
        public void EndSetJobStatus(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void SetJobStatusAsync(string sessionID, string jobID, int status) {
            this.SetJobStatusAsync(sessionID, jobID, status, null);
        }
        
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
            if ((this.SetJobStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetJobStatusCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapRpcMethod("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("status")]
        public int GetJobStatus(string sessionID, string jobID) {
            object[] results = this.Invoke("GetJobStatus", new object[] {
                        sessionID,
                        jobID});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginGetJobStatus(string sessionID, string jobID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetJobStatus", new object[] {
                        sessionID,
                        jobID}, callback, asyncState);
        }
        
        public int EndGetJobStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void GetJobStatusAsync(string sessionID, string jobID) {
            this.GetJobStatusAsync(sessionID, jobID, null);
        }
        
        public void GetJobStatusAsync(string sessionID, string jobID, object userState) {
            if ((this.GetJobStatusOperationCompleted == null)) {
                this.GetJobStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJobStatusOperationCompleted);
            }
            this.InvokeAsync("GetJobStatus", new object[] {
                        sessionID,
                        jobID}, this.GetJobStatusOperationCompleted, userState);
        }
        
        private void OnGetJobStatusOperationCompleted(object arg) {
            if ((this.GetJobStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJobStatusCompleted(this, new GetJobStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapRpcMethod("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public JobData GetJobStatistics(string sessionID, string jobID, string hint) {
            object[] results = this.Invoke("GetJobStatistics", new object[] {
                        sessionID,
                        jobID,
                        hint});
            return ((JobData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetJobStatistics(string sessionID, string jobID, string hint, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetJobStatistics", new object[] {
                        sessionID,
                        jobID,
                        hint}, callback, asyncState);
        }
        
        public JobData EndGetJobStatistics(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JobData)(results[0]));
        }
        
        public void GetJobStatisticsAsync(string sessionID, string jobID, string hint) {
            this.GetJobStatisticsAsync(sessionID, jobID, hint, null);
        }
        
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
            if ((this.GetJobStatisticsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJobStatisticsCompleted(this, new GetJobStatisticsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapRpcMethod("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public JobErrors GetJobErrors(string sessionID, string jobID) {
            object[] results = this.Invoke("GetJobErrors", new object[] {
                        sessionID,
                        jobID});
            return ((JobErrors)(results[0]));
        }
        
        public System.IAsyncResult BeginGetJobErrors(string sessionID, string jobID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetJobErrors", new object[] {
                        sessionID,
                        jobID}, callback, asyncState);
        }
        
        public JobErrors EndGetJobErrors(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JobErrors)(results[0]));
        }
        
        public void GetJobErrorsAsync(string sessionID, string jobID) {
            this.GetJobErrorsAsync(sessionID, jobID, null);
        }
        
        public void GetJobErrorsAsync(string sessionID, string jobID, object userState) {
            if ((this.GetJobErrorsOperationCompleted == null)) {
                this.GetJobErrorsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJobErrorsOperationCompleted);
            }
            this.InvokeAsync("GetJobErrors", new object[] {
                        sessionID,
                        jobID}, this.GetJobErrorsOperationCompleted, userState);
        }
        
        private void OnGetJobErrorsOperationCompleted(object arg) {
            if ((this.GetJobErrorsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJobErrorsCompleted(this, new GetJobErrorsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapRpcMethod("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("runInfos")]
        public JobInfo[] GetJobs(string sessionID) {
            object[] results = this.Invoke("GetJobs", new object[] {
                        sessionID});
            return ((JobInfo[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetJobs(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetJobs", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public JobInfo[] EndGetJobs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JobInfo[])(results[0]));
        }
        
        public void GetJobsAsync(string sessionID) {
            this.GetJobsAsync(sessionID, null);
        }
        
        public void GetJobsAsync(string sessionID, object userState) {
            if ((this.GetJobsOperationCompleted == null)) {
                this.GetJobsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJobsOperationCompleted);
            }
            this.InvokeAsync("GetJobs", new object[] {
                        sessionID}, this.GetJobsOperationCompleted, userState);
        }
        
        private void OnGetJobsOperationCompleted(object arg) {
            if ((this.GetJobsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJobsCompleted(this, new GetJobsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapRpcMethod("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public JobInfoDetail GetJobInfo(string sessionID, string jobID) {
            object[] results = this.Invoke("GetJobInfo", new object[] {
                        sessionID,
                        jobID});
            return ((JobInfoDetail)(results[0]));
        }
        
        public System.IAsyncResult BeginGetJobInfo(string sessionID, string jobID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetJobInfo", new object[] {
                        sessionID,
                        jobID}, callback, asyncState);
        }
        
        public JobInfoDetail EndGetJobInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JobInfoDetail)(results[0]));
        }
        
        public void GetJobInfoAsync(string sessionID, string jobID) {
            this.GetJobInfoAsync(sessionID, jobID, null);
        }
        
        public void GetJobInfoAsync(string sessionID, string jobID, object userState) {
            if ((this.GetJobInfoOperationCompleted == null)) {
                this.GetJobInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJobInfoOperationCompleted);
            }
            this.InvokeAsync("GetJobInfo", new object[] {
                        sessionID,
                        jobID}, this.GetJobInfoOperationCompleted, userState);
        }
        
        private void OnGetJobInfoOperationCompleted(object arg) {
            if ((this.GetJobInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJobInfoCompleted(this, new GetJobInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapRpcMethod("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("runResults")]
        public ParameterValue[] GetJobResults(string sessionID, string jobID) {
            object[] results = this.Invoke("GetJobResults", new object[] {
                        sessionID,
                        jobID});
            return ((ParameterValue[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetJobResults(string sessionID, string jobID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetJobResults", new object[] {
                        sessionID,
                        jobID}, callback, asyncState);
        }
        
        public ParameterValue[] EndGetJobResults(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ParameterValue[])(results[0]));
        }
        
        public void GetJobResultsAsync(string sessionID, string jobID) {
            this.GetJobResultsAsync(sessionID, jobID, null);
        }
        
        public void GetJobResultsAsync(string sessionID, string jobID, object userState) {
            if ((this.GetJobResultsOperationCompleted == null)) {
                this.GetJobResultsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJobResultsOperationCompleted);
            }
            this.InvokeAsync("GetJobResults", new object[] {
                        sessionID,
                        jobID}, this.GetJobResultsOperationCompleted, userState);
        }
        
        private void OnGetJobResultsOperationCompleted(object arg) {
            if ((this.GetJobResultsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJobResultsCompleted(this, new GetJobResultsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapRpcMethod("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        public void ReleaseJob(string sessionID, string jobID) {
            this.Invoke("ReleaseJob", new object[] {
                        sessionID,
                        jobID});
        }
        
        public System.IAsyncResult BeginReleaseJob(string sessionID, string jobID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReleaseJob", new object[] {
                        sessionID,
                        jobID}, callback, asyncState);
        }
        
        public void EndReleaseJob(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ReleaseJobAsync(string sessionID, string jobID) {
            this.ReleaseJobAsync(sessionID, jobID, null);
        }
        
        public void ReleaseJobAsync(string sessionID, string jobID, object userState) {
            if ((this.ReleaseJobOperationCompleted == null)) {
                this.ReleaseJobOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReleaseJobOperationCompleted);
            }
            this.InvokeAsync("ReleaseJob", new object[] {
                        sessionID,
                        jobID}, this.ReleaseJobOperationCompleted, userState);
        }
        
        private void OnReleaseJobOperationCompleted(object arg) {
            if ((this.ReleaseJobCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReleaseJobCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapRpcMethod("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        public void CopyFileToServer(string sessionID, [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] clientFileStream, string serverDest) {
            this.Invoke("CopyFileToServer", new object[] {
                        sessionID,
                        clientFileStream,
                        serverDest});
        }
        
        public System.IAsyncResult BeginCopyFileToServer(string sessionID, byte[] clientFileStream, string serverDest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CopyFileToServer", new object[] {
                        sessionID,
                        clientFileStream,
                        serverDest}, callback, asyncState);
        }
        
        public void EndCopyFileToServer(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void CopyFileToServerAsync(string sessionID, byte[] clientFileStream, string serverDest) {
            this.CopyFileToServerAsync(sessionID, clientFileStream, serverDest, null);
        }
        
        public void CopyFileToServerAsync(string sessionID, byte[] clientFileStream, string serverDest, object userState) {
            if ((this.CopyFileToServerOperationCompleted == null)) {
                this.CopyFileToServerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCopyFileToServerOperationCompleted);
            }
            this.InvokeAsync("CopyFileToServer", new object[] {
                        sessionID,
                        clientFileStream,
                        serverDest}, this.CopyFileToServerOperationCompleted, userState);
        }
        
        private void OnCopyFileToServerOperationCompleted(object arg) {
            if ((this.CopyFileToServerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CopyFileToServerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapRpcMethod("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("serverFileStream", DataType="base64Binary")]
        public byte[] CopyFileToClient(string sessionID, string serverSrc) {
            object[] results = this.Invoke("CopyFileToClient", new object[] {
                        sessionID,
                        serverSrc});
            return ((byte[])(results[0]));
        }
        
        public System.IAsyncResult BeginCopyFileToClient(string sessionID, string serverSrc, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CopyFileToClient", new object[] {
                        sessionID,
                        serverSrc}, callback, asyncState);
        }
        
        public byte[] EndCopyFileToClient(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        public void CopyFileToClientAsync(string sessionID, string serverSrc) {
            this.CopyFileToClientAsync(sessionID, serverSrc, null);
        }
        
        public void CopyFileToClientAsync(string sessionID, string serverSrc, object userState) {
            if ((this.CopyFileToClientOperationCompleted == null)) {
                this.CopyFileToClientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCopyFileToClientOperationCompleted);
            }
            this.InvokeAsync("CopyFileToClient", new object[] {
                        sessionID,
                        serverSrc}, this.CopyFileToClientOperationCompleted, userState);
        }
        
        private void OnCopyFileToClientOperationCompleted(object arg) {
            if ((this.CopyFileToClientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CopyFileToClientCompleted(this, new CopyFileToClientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapRpcMethod("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("messageXML", DataType="base64Binary")]
        public byte[] GetJobData(string sessionID, string jobID, string messageFormat) {
            object[] results = this.Invoke("GetJobData", new object[] {
                        sessionID,
                        jobID,
                        messageFormat});
            return ((byte[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetJobData(string sessionID, string jobID, string messageFormat, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetJobData", new object[] {
                        sessionID,
                        jobID,
                        messageFormat}, callback, asyncState);
        }
        
        public byte[] EndGetJobData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        public void GetJobDataAsync(string sessionID, string jobID, string messageFormat) {
            this.GetJobDataAsync(sessionID, jobID, messageFormat, null);
        }
        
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
            if ((this.GetJobDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJobDataCompleted(this, new GetJobDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapRpcMethod("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        public void PutJobData(string sessionID, string jobID, string messageFormat, [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] messageXML) {
            this.Invoke("PutJobData", new object[] {
                        sessionID,
                        jobID,
                        messageFormat,
                        messageXML});
        }
        
        public System.IAsyncResult BeginPutJobData(string sessionID, string jobID, string messageFormat, byte[] messageXML, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PutJobData", new object[] {
                        sessionID,
                        jobID,
                        messageFormat,
                        messageXML}, callback, asyncState);
        }
        
        public void EndPutJobData(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void PutJobDataAsync(string sessionID, string jobID, string messageFormat, byte[] messageXML) {
            this.PutJobDataAsync(sessionID, jobID, messageFormat, messageXML, null);
        }
        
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
            if ((this.PutJobDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PutJobDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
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
