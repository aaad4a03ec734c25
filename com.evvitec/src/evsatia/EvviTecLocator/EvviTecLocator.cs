namespace evsatia.EvviTecLocator {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EvviTecLocatorBinding", Namespace="http://evvitec.com/soap/evvitec.wsdl")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Job))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(NameValuePair))]
    public class EvviTecLocator : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ListMethodsOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetValidSessionIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConfigurationSettingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEndpointOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllJobsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckPipelinePilotClientVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckClientTypeCompatibilityOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPackageNameMapOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHWAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogoutOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public EvviTecLocator() {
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
        ListMethodsCompletedEventHandler listMethodsCompletedHandler;

        public event ListMethodsCompletedEventHandler ListMethodsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                listMethodsCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                listMethodsCompletedHandler -= value;
            }
        }
        LoginCompletedEventHandler loginCompletedHandler;
        
        public event LoginCompletedEventHandler LoginCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                loginCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                loginCompletedHandler -= value;
            }
        }
        GetValidSessionIDCompletedEventHandler getValidSessionIDCompletedHandler;
        
        public event GetValidSessionIDCompletedEventHandler GetValidSessionIDCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                getValidSessionIDCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                getValidSessionIDCompletedHandler -= value;
            }
        }
        GetConfigurationSettingsCompletedEventHandler getConfigurationSettingsCompletedHandler;
        
        public event GetConfigurationSettingsCompletedEventHandler GetConfigurationSettingsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                getConfigurationSettingsCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                getConfigurationSettingsCompletedHandler -= value;
            }
        }
        GetEndpointCompletedEventHandler getEndpointCompletedHandler;
        
        public event GetEndpointCompletedEventHandler GetEndpointCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                getEndpointCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                getEndpointCompletedHandler -= value;
            }
        }
        GetAllJobsCompletedEventHandler getAllJobsCompletedHandler;
        
        public event GetAllJobsCompletedEventHandler GetAllJobsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                getAllJobsCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                getAllJobsCompletedHandler -= value;
            }
        }
        GetMessagesCompletedEventHandler getMessagesCompletedHandler;
        
        public event GetMessagesCompletedEventHandler GetMessagesCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                getMessagesCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                getMessagesCompletedHandler -= value;
            }
        }
        CheckPipelinePilotClientVersionCompletedEventHandler checkPipelinePilotClientVersionCompletedHandler;
        
        public event CheckPipelinePilotClientVersionCompletedEventHandler CheckPipelinePilotClientVersionCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                checkPipelinePilotClientVersionCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                checkPipelinePilotClientVersionCompletedHandler -= value;
            }
        }
        CheckClientTypeCompatibilityCompletedEventHandler checkClientTypeCompatibilityCompletedHandler;
        
        public event CheckClientTypeCompatibilityCompletedEventHandler CheckClientTypeCompatibilityCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                checkClientTypeCompatibilityCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                checkClientTypeCompatibilityCompletedHandler -= value;
            }
        }
        GetPackageNameMapCompletedEventHandler getPackageNameMapCompletedHandler;
        
        public event GetPackageNameMapCompletedEventHandler GetPackageNameMapCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                getPackageNameMapCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                getPackageNameMapCompletedHandler -= value;
            }
        }
        GetHWAddressCompletedEventHandler getHWAddressCompletedHandler;
        
        public event GetHWAddressCompletedEventHandler GetHWAddressCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                getHWAddressCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                getHWAddressCompletedHandler -= value;
            }
        }
        LogoutCompletedEventHandler logoutCompletedHandler;
        
        public event LogoutCompletedEventHandler LogoutCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                logoutCompletedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                logoutCompletedHandler -= value;
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("methods")]
        public string ListMethods(string sessionID) {
            object[] results = this.Invoke("ListMethods", new object[] {
                        sessionID});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginListMethods(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ListMethods", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public string EndListMethods(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void ListMethodsAsync(string sessionID) {
            this.ListMethodsAsync(sessionID, null);
        }
        
        public void ListMethodsAsync(string sessionID, object userState) {
            if ((this.ListMethodsOperationCompleted == null)) {
                this.ListMethodsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListMethodsOperationCompleted);
            }
            this.InvokeAsync("ListMethods", new object[] {
                        sessionID}, this.ListMethodsOperationCompleted, userState);
        }
        
        private void OnListMethodsOperationCompleted(object arg) {
            if ((this.listMethodsCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.listMethodsCompletedHandler(this, new ListMethodsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("sessionID")]
        public string Login(string name, string password, string clientType, string clientVersion, string clientMachine) {
            object[] results = this.Invoke("Login", new object[] {
                        name,
                        password,
                        clientType,
                        clientVersion,
                        clientMachine});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginLogin(string name, string password, string clientType, string clientVersion, string clientMachine, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Login", new object[] {
                        name,
                        password,
                        clientType,
                        clientVersion,
                        clientMachine}, callback, asyncState);
        }
        
        public string EndLogin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void LoginAsync(string name, string password, string clientType, string clientVersion, string clientMachine) {
            this.LoginAsync(name, password, clientType, clientVersion, clientMachine, null);
        }
        
        public void LoginAsync(string name, string password, string clientType, string clientVersion, string clientMachine, object userState) {
            if ((this.LoginOperationCompleted == null)) {
                this.LoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginOperationCompleted);
            }
            this.InvokeAsync("Login", new object[] {
                        name,
                        password,
                        clientType,
                        clientVersion,
                        clientMachine}, this.LoginOperationCompleted, userState);
        }
        
        private void OnLoginOperationCompleted(object arg) {
            if ((this.loginCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.loginCompletedHandler(this, new LoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("validSessionID")]
        public string GetValidSessionID(string sessionID, string clientType, string clientVersion, string clientMachine, out string username) {
            object[] results = this.Invoke("GetValidSessionID", new object[] {
                        sessionID,
                        clientType,
                        clientVersion,
                        clientMachine});
            username = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetValidSessionID(string sessionID, string clientType, string clientVersion, string clientMachine, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetValidSessionID", new object[] {
                        sessionID,
                        clientType,
                        clientVersion,
                        clientMachine}, callback, asyncState);
        }
        
        public string EndGetValidSessionID(System.IAsyncResult asyncResult, out string username) {
            object[] results = this.EndInvoke(asyncResult);
            username = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void GetValidSessionIDAsync(string sessionID, string clientType, string clientVersion, string clientMachine) {
            this.GetValidSessionIDAsync(sessionID, clientType, clientVersion, clientMachine, null);
        }
        
        public void GetValidSessionIDAsync(string sessionID, string clientType, string clientVersion, string clientMachine, object userState) {
            if ((this.GetValidSessionIDOperationCompleted == null)) {
                this.GetValidSessionIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetValidSessionIDOperationCompleted);
            }
            this.InvokeAsync("GetValidSessionID", new object[] {
                        sessionID,
                        clientType,
                        clientVersion,
                        clientMachine}, this.GetValidSessionIDOperationCompleted, userState);
        }
        
        private void OnGetValidSessionIDOperationCompleted(object arg) {
            if ((this.getValidSessionIDCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getValidSessionIDCompletedHandler(this, new GetValidSessionIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("settings")]
        public NameValuePair[] GetConfigurationSettings() {
            object[] results = this.Invoke("GetConfigurationSettings", new object[0]);
            return ((NameValuePair[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetConfigurationSettings(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetConfigurationSettings", new object[0], callback, asyncState);
        }
        
        public NameValuePair[] EndGetConfigurationSettings(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((NameValuePair[])(results[0]));
        }
        
        public void GetConfigurationSettingsAsync() {
            this.GetConfigurationSettingsAsync(null);
        }
        
        public void GetConfigurationSettingsAsync(object userState) {
            if ((this.GetConfigurationSettingsOperationCompleted == null)) {
                this.GetConfigurationSettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConfigurationSettingsOperationCompleted);
            }
            this.InvokeAsync("GetConfigurationSettings", new object[0], this.GetConfigurationSettingsOperationCompleted, userState);
        }
        
        private void OnGetConfigurationSettingsOperationCompleted(object arg) {
            if ((this.getConfigurationSettingsCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getConfigurationSettingsCompletedHandler(this, new GetConfigurationSettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("url")]
        public string GetEndpoint(string name) {
            object[] results = this.Invoke("GetEndpoint", new object[] {
                        name});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetEndpoint(string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEndpoint", new object[] {
                        name}, callback, asyncState);
        }
        
        public string EndGetEndpoint(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GetEndpointAsync(string name) {
            this.GetEndpointAsync(name, null);
        }
        
        public void GetEndpointAsync(string name, object userState) {
            if ((this.GetEndpointOperationCompleted == null)) {
                this.GetEndpointOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEndpointOperationCompleted);
            }
            this.InvokeAsync("GetEndpoint", new object[] {
                        name}, this.GetEndpointOperationCompleted, userState);
        }
        
        private void OnGetEndpointOperationCompleted(object arg) {
            if ((this.getEndpointCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEndpointCompletedHandler(this, new GetEndpointCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("jobsArray")]
        public Job[] GetAllJobs(string sessionID, string clientType, int flags) {
            object[] results = this.Invoke("GetAllJobs", new object[] {
                        sessionID,
                        clientType,
                        flags});
            return ((Job[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllJobs(string sessionID, string clientType, int flags, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllJobs", new object[] {
                        sessionID,
                        clientType,
                        flags}, callback, asyncState);
        }
        
        public Job[] EndGetAllJobs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Job[])(results[0]));
        }
        
        public void GetAllJobsAsync(string sessionID, string clientType, int flags) {
            this.GetAllJobsAsync(sessionID, clientType, flags, null);
        }
        
        public void GetAllJobsAsync(string sessionID, string clientType, int flags, object userState) {
            if ((this.GetAllJobsOperationCompleted == null)) {
                this.GetAllJobsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllJobsOperationCompleted);
            }
            this.InvokeAsync("GetAllJobs", new object[] {
                        sessionID,
                        clientType,
                        flags}, this.GetAllJobsOperationCompleted, userState);
        }
        
        private void OnGetAllJobsOperationCompleted(object arg) {
            if ((this.getAllJobsCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllJobsCompletedHandler(this, new GetAllJobsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("messages")]
        public string[] GetMessages(string sessionID) {
            object[] results = this.Invoke("GetMessages", new object[] {
                        sessionID});
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetMessages(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMessages", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public string[] EndGetMessages(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void GetMessagesAsync(string sessionID) {
            this.GetMessagesAsync(sessionID, null);
        }
        
        public void GetMessagesAsync(string sessionID, object userState) {
            if ((this.GetMessagesOperationCompleted == null)) {
                this.GetMessagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessagesOperationCompleted);
            }
            this.InvokeAsync("GetMessages", new object[] {
                        sessionID}, this.GetMessagesOperationCompleted, userState);
        }
        
        private void OnGetMessagesOperationCompleted(object arg) {
            if ((this.getMessagesCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMessagesCompletedHandler(this, new GetMessagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ServerInfo CheckPipelinePilotClientVersion(string clientVersion) {
            object[] results = this.Invoke("CheckPipelinePilotClientVersion", new object[] {
                        clientVersion});
            return ((ServerInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginCheckPipelinePilotClientVersion(string clientVersion, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckPipelinePilotClientVersion", new object[] {
                        clientVersion}, callback, asyncState);
        }
        
        public ServerInfo EndCheckPipelinePilotClientVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServerInfo)(results[0]));
        }
        
        public void CheckPipelinePilotClientVersionAsync(string clientVersion) {
            this.CheckPipelinePilotClientVersionAsync(clientVersion, null);
        }
        
        public void CheckPipelinePilotClientVersionAsync(string clientVersion, object userState) {
            if ((this.CheckPipelinePilotClientVersionOperationCompleted == null)) {
                this.CheckPipelinePilotClientVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckPipelinePilotClientVersionOperationCompleted);
            }
            this.InvokeAsync("CheckPipelinePilotClientVersion", new object[] {
                        clientVersion}, this.CheckPipelinePilotClientVersionOperationCompleted, userState);
        }
        
        private void OnCheckPipelinePilotClientVersionOperationCompleted(object arg) {
            if ((this.checkPipelinePilotClientVersionCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkPipelinePilotClientVersionCompletedHandler(this, new CheckPipelinePilotClientVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ServerInfo CheckClientTypeCompatibility(string clientType, string clientVersion, int flags) {
            object[] results = this.Invoke("CheckClientTypeCompatibility", new object[] {
                        clientType,
                        clientVersion,
                        flags});
            return ((ServerInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginCheckClientTypeCompatibility(string clientType, string clientVersion, int flags, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckClientTypeCompatibility", new object[] {
                        clientType,
                        clientVersion,
                        flags}, callback, asyncState);
        }
        
        public ServerInfo EndCheckClientTypeCompatibility(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServerInfo)(results[0]));
        }
        
        public void CheckClientTypeCompatibilityAsync(string clientType, string clientVersion, int flags) {
            this.CheckClientTypeCompatibilityAsync(clientType, clientVersion, flags, null);
        }
        
        public void CheckClientTypeCompatibilityAsync(string clientType, string clientVersion, int flags, object userState) {
            if ((this.CheckClientTypeCompatibilityOperationCompleted == null)) {
                this.CheckClientTypeCompatibilityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckClientTypeCompatibilityOperationCompleted);
            }
            this.InvokeAsync("CheckClientTypeCompatibility", new object[] {
                        clientType,
                        clientVersion,
                        flags}, this.CheckClientTypeCompatibilityOperationCompleted, userState);
        }
        
        private void OnCheckClientTypeCompatibilityOperationCompleted(object arg) {
            if ((this.checkClientTypeCompatibilityCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkClientTypeCompatibilityCompletedHandler(this, new CheckClientTypeCompatibilityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("map")]
        public NameValuePair[] GetPackageNameMap(string sessionID) {
            object[] results = this.Invoke("GetPackageNameMap", new object[] {
                        sessionID});
            return ((NameValuePair[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetPackageNameMap(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPackageNameMap", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public NameValuePair[] EndGetPackageNameMap(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((NameValuePair[])(results[0]));
        }
        
        public void GetPackageNameMapAsync(string sessionID) {
            this.GetPackageNameMapAsync(sessionID, null);
        }
        
        public void GetPackageNameMapAsync(string sessionID, object userState) {
            if ((this.GetPackageNameMapOperationCompleted == null)) {
                this.GetPackageNameMapOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPackageNameMapOperationCompleted);
            }
            this.InvokeAsync("GetPackageNameMap", new object[] {
                        sessionID}, this.GetPackageNameMapOperationCompleted, userState);
        }
        
        private void OnGetPackageNameMapOperationCompleted(object arg) {
            if ((this.getPackageNameMapCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPackageNameMapCompletedHandler(this, new GetPackageNameMapCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("hwAddress")]
        public string GetHWAddress(string sessionID) {
            object[] results = this.Invoke("GetHWAddress", new object[] {
                        sessionID});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetHWAddress(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetHWAddress", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public string EndGetHWAddress(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GetHWAddressAsync(string sessionID) {
            this.GetHWAddressAsync(sessionID, null);
        }
        
        public void GetHWAddressAsync(string sessionID, object userState) {
            if ((this.GetHWAddressOperationCompleted == null)) {
                this.GetHWAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHWAddressOperationCompleted);
            }
            this.InvokeAsync("GetHWAddress", new object[] {
                        sessionID}, this.GetHWAddressOperationCompleted, userState);
        }
        
        private void OnGetHWAddressOperationCompleted(object arg) {
            if ((this.getHWAddressCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getHWAddressCompletedHandler(this, new GetHWAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        public void Logout() {
            this.Invoke("Logout", new object[0]);
        }
        
        public System.IAsyncResult BeginLogout(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Logout", new object[0], callback, asyncState);
        }
        
        public void EndLogout(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void LogoutAsync() {
            this.LogoutAsync(null);
        }
        
        public void LogoutAsync(object userState) {
            if ((this.LogoutOperationCompleted == null)) {
                this.LogoutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogoutOperationCompleted);
            }
            this.InvokeAsync("Logout", new object[0], this.LogoutOperationCompleted, userState);
        }
        
        private void OnLogoutOperationCompleted(object arg) {
            if ((this.logoutCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.logoutCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
