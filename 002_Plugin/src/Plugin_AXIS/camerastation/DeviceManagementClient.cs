namespace Plugin_AXIS.camerastation {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DeviceManagementClient : System.ServiceModel.ClientBase<DeviceManagement>, DeviceManagement {
        private System.ServiceModel.ClientBase<DeviceManagement>.BeginOperationDelegate onBeginGetVersionDelegate;

        private System.ServiceModel.ClientBase<DeviceManagement>.EndOperationDelegate onEndGetVersionDelegate;

        private System.Threading.SendOrPostCallback onGetVersionCompletedDelegate;

        private System.ServiceModel.ClientBase<DeviceManagement>.BeginOperationDelegate onBeginGetSourceCapabilityDelegate;

        private System.ServiceModel.ClientBase<DeviceManagement>.EndOperationDelegate onEndGetSourceCapabilityDelegate;

        private System.Threading.SendOrPostCallback onGetSourceCapabilityCompletedDelegate;

        private System.ServiceModel.ClientBase<DeviceManagement>.BeginOperationDelegate onBeginGetSourceStatusDelegate;

        private System.ServiceModel.ClientBase<DeviceManagement>.EndOperationDelegate onEndGetSourceStatusDelegate;

        private System.Threading.SendOrPostCallback onGetSourceStatusCompletedDelegate;

        private System.ServiceModel.ClientBase<DeviceManagement>.BeginOperationDelegate onBeginListPortsDelegate;

        private System.ServiceModel.ClientBase<DeviceManagement>.EndOperationDelegate onEndListPortsDelegate;

        private System.Threading.SendOrPostCallback onListPortsCompletedDelegate;

        private System.ServiceModel.ClientBase<DeviceManagement>.BeginOperationDelegate onBeginSetPortDelegate;

        private System.ServiceModel.ClientBase<DeviceManagement>.EndOperationDelegate onEndSetPortDelegate;

        private System.Threading.SendOrPostCallback onSetPortCompletedDelegate;
        
        public DeviceManagementClient() {
        }
        
        public DeviceManagementClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DeviceManagementClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DeviceManagementClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DeviceManagementClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetVersionCompletedEventArgs> GetVersionCompleted;
        
        public event System.EventHandler<GetSourceCapabilityCompletedEventArgs> GetSourceCapabilityCompleted;
        
        public event System.EventHandler<GetSourceStatusCompletedEventArgs> GetSourceStatusCompleted;
        
        public event System.EventHandler<ListPortsCompletedEventArgs> ListPortsCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetPortCompleted;
        
        public Version GetVersion() {
            return base.Channel.GetVersion();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetVersion(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVersion(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Version EndGetVersion(System.IAsyncResult result) {
            return base.Channel.EndGetVersion(result);
        }
        
        private System.IAsyncResult OnBeginGetVersion(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetVersion(callback, asyncState);
        }
        
        private object[] OnEndGetVersion(System.IAsyncResult result) {
            Version retVal = this.EndGetVersion(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetVersionCompleted(object state) {
            if ((this.GetVersionCompleted != null)) {
                System.ServiceModel.ClientBase<DeviceManagement>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceManagement>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVersionCompleted(this, new GetVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetVersionAsync() {
            this.GetVersionAsync(null);
        }
        
        public void GetVersionAsync(object userState) {
            if ((this.onBeginGetVersionDelegate == null)) {
                this.onBeginGetVersionDelegate = new System.ServiceModel.ClientBase<DeviceManagement>.BeginOperationDelegate(this.OnBeginGetVersion);
            }
            if ((this.onEndGetVersionDelegate == null)) {
                this.onEndGetVersionDelegate = new System.ServiceModel.ClientBase<DeviceManagement>.EndOperationDelegate(this.OnEndGetVersion);
            }
            if ((this.onGetVersionCompletedDelegate == null)) {
                this.onGetVersionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVersionCompleted);
            }
            base.InvokeAsync(this.onBeginGetVersionDelegate, null, this.onEndGetVersionDelegate, this.onGetVersionCompletedDelegate, userState);
        }
        
        public SourceCapability GetSourceCapability(string SourceToken) {
            return base.Channel.GetSourceCapability(SourceToken);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSourceCapability(string SourceToken, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSourceCapability(SourceToken, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SourceCapability EndGetSourceCapability(System.IAsyncResult result) {
            return base.Channel.EndGetSourceCapability(result);
        }
        
        private System.IAsyncResult OnBeginGetSourceCapability(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SourceToken = ((string)(inValues[0]));
            return this.BeginGetSourceCapability(SourceToken, callback, asyncState);
        }
        
        private object[] OnEndGetSourceCapability(System.IAsyncResult result) {
            SourceCapability retVal = this.EndGetSourceCapability(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSourceCapabilityCompleted(object state) {
            if ((this.GetSourceCapabilityCompleted != null)) {
                System.ServiceModel.ClientBase<DeviceManagement>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceManagement>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSourceCapabilityCompleted(this, new GetSourceCapabilityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSourceCapabilityAsync(string SourceToken) {
            this.GetSourceCapabilityAsync(SourceToken, null);
        }
        
        public void GetSourceCapabilityAsync(string SourceToken, object userState) {
            if ((this.onBeginGetSourceCapabilityDelegate == null)) {
                this.onBeginGetSourceCapabilityDelegate = new System.ServiceModel.ClientBase<DeviceManagement>.BeginOperationDelegate(this.OnBeginGetSourceCapability);
            }
            if ((this.onEndGetSourceCapabilityDelegate == null)) {
                this.onEndGetSourceCapabilityDelegate = new System.ServiceModel.ClientBase<DeviceManagement>.EndOperationDelegate(this.OnEndGetSourceCapability);
            }
            if ((this.onGetSourceCapabilityCompletedDelegate == null)) {
                this.onGetSourceCapabilityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSourceCapabilityCompleted);
            }
            base.InvokeAsync(this.onBeginGetSourceCapabilityDelegate, new object[] {
                        SourceToken}, this.onEndGetSourceCapabilityDelegate, this.onGetSourceCapabilityCompletedDelegate, userState);
        }
        
        public SourceStatus GetSourceStatus(string SourceToken) {
            return base.Channel.GetSourceStatus(SourceToken);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSourceStatus(string SourceToken, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSourceStatus(SourceToken, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SourceStatus EndGetSourceStatus(System.IAsyncResult result) {
            return base.Channel.EndGetSourceStatus(result);
        }
        
        private System.IAsyncResult OnBeginGetSourceStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SourceToken = ((string)(inValues[0]));
            return this.BeginGetSourceStatus(SourceToken, callback, asyncState);
        }
        
        private object[] OnEndGetSourceStatus(System.IAsyncResult result) {
            SourceStatus retVal = this.EndGetSourceStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSourceStatusCompleted(object state) {
            if ((this.GetSourceStatusCompleted != null)) {
                System.ServiceModel.ClientBase<DeviceManagement>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceManagement>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSourceStatusCompleted(this, new GetSourceStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSourceStatusAsync(string SourceToken) {
            this.GetSourceStatusAsync(SourceToken, null);
        }
        
        public void GetSourceStatusAsync(string SourceToken, object userState) {
            if ((this.onBeginGetSourceStatusDelegate == null)) {
                this.onBeginGetSourceStatusDelegate = new System.ServiceModel.ClientBase<DeviceManagement>.BeginOperationDelegate(this.OnBeginGetSourceStatus);
            }
            if ((this.onEndGetSourceStatusDelegate == null)) {
                this.onEndGetSourceStatusDelegate = new System.ServiceModel.ClientBase<DeviceManagement>.EndOperationDelegate(this.OnEndGetSourceStatus);
            }
            if ((this.onGetSourceStatusCompletedDelegate == null)) {
                this.onGetSourceStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSourceStatusCompleted);
            }
            base.InvokeAsync(this.onBeginGetSourceStatusDelegate, new object[] {
                        SourceToken}, this.onEndGetSourceStatusDelegate, this.onGetSourceStatusCompletedDelegate, userState);
        }
        
        public PortInformationList ListPorts(Filter Filter, int Skip, int Take) {
            return base.Channel.ListPorts(Filter, Skip, Take);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginListPorts(Filter Filter, int Skip, int Take, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListPorts(Filter, Skip, Take, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PortInformationList EndListPorts(System.IAsyncResult result) {
            return base.Channel.EndListPorts(result);
        }
        
        private System.IAsyncResult OnBeginListPorts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Filter Filter = ((Filter)(inValues[0]));
            int Skip = ((int)(inValues[1]));
            int Take = ((int)(inValues[2]));
            return this.BeginListPorts(Filter, Skip, Take, callback, asyncState);
        }
        
        private object[] OnEndListPorts(System.IAsyncResult result) {
            PortInformationList retVal = this.EndListPorts(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListPortsCompleted(object state) {
            if ((this.ListPortsCompleted != null)) {
                System.ServiceModel.ClientBase<DeviceManagement>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceManagement>.InvokeAsyncCompletedEventArgs)(state));
                this.ListPortsCompleted(this, new ListPortsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListPortsAsync(Filter Filter, int Skip, int Take) {
            this.ListPortsAsync(Filter, Skip, Take, null);
        }
        
        public void ListPortsAsync(Filter Filter, int Skip, int Take, object userState) {
            if ((this.onBeginListPortsDelegate == null)) {
                this.onBeginListPortsDelegate = new System.ServiceModel.ClientBase<DeviceManagement>.BeginOperationDelegate(this.OnBeginListPorts);
            }
            if ((this.onEndListPortsDelegate == null)) {
                this.onEndListPortsDelegate = new System.ServiceModel.ClientBase<DeviceManagement>.EndOperationDelegate(this.OnEndListPorts);
            }
            if ((this.onListPortsCompletedDelegate == null)) {
                this.onListPortsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListPortsCompleted);
            }
            base.InvokeAsync(this.onBeginListPortsDelegate, new object[] {
                        Filter,
                        Skip,
                        Take}, this.onEndListPortsDelegate, this.onListPortsCompletedDelegate, userState);
        }
        
        public void SetPort(PortInformation info) {
            base.Channel.SetPort(info);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetPort(PortInformation info, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetPort(info, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSetPort(System.IAsyncResult result) {
            base.Channel.EndSetPort(result);
        }
        
        private System.IAsyncResult OnBeginSetPort(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PortInformation info = ((PortInformation)(inValues[0]));
            return this.BeginSetPort(info, callback, asyncState);
        }
        
        private object[] OnEndSetPort(System.IAsyncResult result) {
            this.EndSetPort(result);
            return null;
        }
        
        private void OnSetPortCompleted(object state) {
            if ((this.SetPortCompleted != null)) {
                System.ServiceModel.ClientBase<DeviceManagement>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceManagement>.InvokeAsyncCompletedEventArgs)(state));
                this.SetPortCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetPortAsync(PortInformation info) {
            this.SetPortAsync(info, null);
        }
        
        public void SetPortAsync(PortInformation info, object userState) {
            if ((this.onBeginSetPortDelegate == null)) {
                this.onBeginSetPortDelegate = new System.ServiceModel.ClientBase<DeviceManagement>.BeginOperationDelegate(this.OnBeginSetPort);
            }
            if ((this.onEndSetPortDelegate == null)) {
                this.onEndSetPortDelegate = new System.ServiceModel.ClientBase<DeviceManagement>.EndOperationDelegate(this.OnEndSetPort);
            }
            if ((this.onSetPortCompletedDelegate == null)) {
                this.onSetPortCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetPortCompleted);
            }
            base.InvokeAsync(this.onBeginSetPortDelegate, new object[] {
                        info}, this.onEndSetPortDelegate, this.onSetPortCompletedDelegate, userState);
        }
    }
}
