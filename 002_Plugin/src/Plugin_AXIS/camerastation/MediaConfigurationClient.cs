namespace Plugin_AXIS.camerastation {
    using System.Diagnostics;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MediaConfigurationClient : System.ServiceModel.ClientBase<MediaConfiguration>, MediaConfiguration {
        
        private System.ServiceModel.ClientBase<MediaConfiguration>.BeginOperationDelegate onBeginListProfilesDelegate;

        private System.ServiceModel.ClientBase<MediaConfiguration>.EndOperationDelegate onEndListProfilesDelegate;

        private System.Threading.SendOrPostCallback onListProfilesCompletedDelegate;

        private System.ServiceModel.ClientBase<MediaConfiguration>.BeginOperationDelegate onBeginSetProfileDelegate;

        private System.ServiceModel.ClientBase<MediaConfiguration>.EndOperationDelegate onEndSetProfileDelegate;

        private System.Threading.SendOrPostCallback onSetProfileCompletedDelegate;

        private System.ServiceModel.ClientBase<MediaConfiguration>.BeginOperationDelegate onBeginListStreamProfilesDelegate;

        private System.ServiceModel.ClientBase<MediaConfiguration>.EndOperationDelegate onEndListStreamProfilesDelegate;

        private System.Threading.SendOrPostCallback onListStreamProfilesCompletedDelegate;

        private System.ServiceModel.ClientBase<MediaConfiguration>.BeginOperationDelegate onBeginSetStreamProfileDelegate;

        private System.ServiceModel.ClientBase<MediaConfiguration>.EndOperationDelegate onEndSetStreamProfileDelegate;

        private System.Threading.SendOrPostCallback onSetStreamProfileCompletedDelegate;

        private System.ServiceModel.ClientBase<MediaConfiguration>.BeginOperationDelegate onBeginGetStreamUriDelegate;

        private System.ServiceModel.ClientBase<MediaConfiguration>.EndOperationDelegate onEndGetStreamUriDelegate;

        private System.Threading.SendOrPostCallback onGetStreamUriCompletedDelegate;

        private System.ServiceModel.ClientBase<MediaConfiguration>.BeginOperationDelegate onBeginGetStreamTransportsDelegate;

        private System.ServiceModel.ClientBase<MediaConfiguration>.EndOperationDelegate onEndGetStreamTransportsDelegate;

        private System.Threading.SendOrPostCallback onGetStreamTransportsCompletedDelegate;

        private System.ServiceModel.ClientBase<MediaConfiguration>.BeginOperationDelegate onBeginSetPtzControlOperationDelegate;

        private System.ServiceModel.ClientBase<MediaConfiguration>.EndOperationDelegate onEndSetPtzControlOperationDelegate;

        private System.Threading.SendOrPostCallback onSetPtzControlOperationCompletedDelegate;

        public MediaConfigurationClient() {
        }
        
        public MediaConfigurationClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MediaConfigurationClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MediaConfigurationClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MediaConfigurationClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<ListProfilesCompletedEventArgs> ListProfilesCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetProfileCompleted;
        
        public event System.EventHandler<ListStreamProfilesCompletedEventArgs> ListStreamProfilesCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetStreamProfileCompleted;

        public event System.EventHandler<GetStreamUriCompletedEventArgs> GetStreamUriCompleted;

        public event System.EventHandler<GetStreamTransportsCompletedEventArgs> GetStreamTransportsCompleted;

        public event System.EventHandler<SetPtzControlOperationCompletedEventArgs> SetPtzControlOperationCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ListProfilesResponse MediaConfiguration.ListProfiles(ListProfilesRequest request) {
            return base.Channel.ListProfiles(request);
        }
        
        public RecordingProfile[] ListProfiles(Filter Filter, int Skip, int Take) {
            ListProfilesRequest inValue = new ListProfilesRequest();
            inValue.Filter = Filter;
            inValue.Skip = Skip;
            inValue.Take = Take;
            ListProfilesResponse retVal = ((MediaConfiguration)(this)).ListProfiles(inValue);
            return retVal.RecordingProfiles;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MediaConfiguration.BeginListProfiles(ListProfilesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListProfiles(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginListProfiles(Filter Filter, int Skip, int Take, System.AsyncCallback callback, object asyncState) {
            ListProfilesRequest inValue = new ListProfilesRequest();
            inValue.Filter = Filter;
            inValue.Skip = Skip;
            inValue.Take = Take;
            return ((MediaConfiguration)(this)).BeginListProfiles(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ListProfilesResponse MediaConfiguration.EndListProfiles(System.IAsyncResult result) {
            return base.Channel.EndListProfiles(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RecordingProfile[] EndListProfiles(System.IAsyncResult result) {
            ListProfilesResponse retVal = ((MediaConfiguration)(this)).EndListProfiles(result);
            return retVal.RecordingProfiles;
        }
        
        private System.IAsyncResult OnBeginListProfiles(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Filter Filter = ((Filter)(inValues[0]));
            int Skip = ((int)(inValues[1]));
            int Take = ((int)(inValues[2]));
            return this.BeginListProfiles(Filter, Skip, Take, callback, asyncState);
        }
        
        private object[] OnEndListProfiles(System.IAsyncResult result) {
            RecordingProfile[] retVal = this.EndListProfiles(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListProfilesCompleted(object state) {
            if ((this.ListProfilesCompleted != null)) {
                System.ServiceModel.ClientBase<MediaConfiguration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MediaConfiguration>.InvokeAsyncCompletedEventArgs)(state));
                this.ListProfilesCompleted(this, new ListProfilesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListProfilesAsync(Filter Filter, int Skip, int Take) {
            this.ListProfilesAsync(Filter, Skip, Take, null);
        }
        
        public void ListProfilesAsync(Filter Filter, int Skip, int Take, object userState) {
            if ((this.onBeginListProfilesDelegate == null)) {
                this.onBeginListProfilesDelegate = new System.ServiceModel.ClientBase<MediaConfiguration>.BeginOperationDelegate(this.OnBeginListProfiles);
            }
            if ((this.onEndListProfilesDelegate == null)) {
                this.onEndListProfilesDelegate = new System.ServiceModel.ClientBase<MediaConfiguration>.EndOperationDelegate(this.OnEndListProfiles);
            }
            if ((this.onListProfilesCompletedDelegate == null)) {
                this.onListProfilesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListProfilesCompleted);
            }
            base.InvokeAsync(this.onBeginListProfilesDelegate, new object[] {
                        Filter,
                        Skip,
                        Take}, this.onEndListProfilesDelegate, this.onListProfilesCompletedDelegate, userState);
        }

        public void SetProfile(RecordingProfile info) {
            base.Channel.SetProfile(info);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetProfile(RecordingProfile info, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetProfile(info, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSetProfile(System.IAsyncResult result) {
            base.Channel.EndSetProfile(result);
        }
        
        private System.IAsyncResult OnBeginSetProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RecordingProfile info = ((RecordingProfile)(inValues[0]));
            return this.BeginSetProfile(info, callback, asyncState);
        }
        
        private object[] OnEndSetProfile(System.IAsyncResult result) {
            this.EndSetProfile(result);
            return null;
        }
        
        private void OnSetProfileCompleted(object state) {
            if ((this.SetProfileCompleted != null)) {
                System.ServiceModel.ClientBase<MediaConfiguration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MediaConfiguration>.InvokeAsyncCompletedEventArgs)(state));
                this.SetProfileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetProfileAsync(RecordingProfile info) {
            this.SetProfileAsync(info, null);
        }
        
        public void SetProfileAsync(RecordingProfile info, object userState) {
            if ((this.onBeginSetProfileDelegate == null)) {
                this.onBeginSetProfileDelegate = new System.ServiceModel.ClientBase<MediaConfiguration>.BeginOperationDelegate(this.OnBeginSetProfile);
            }
            if ((this.onEndSetProfileDelegate == null)) {
                this.onEndSetProfileDelegate = new System.ServiceModel.ClientBase<MediaConfiguration>.EndOperationDelegate(this.OnEndSetProfile);
            }
            if ((this.onSetProfileCompletedDelegate == null)) {
                this.onSetProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetProfileCompleted);
            }
            base.InvokeAsync(this.onBeginSetProfileDelegate, new object[] {
                        info}, this.onEndSetProfileDelegate, this.onSetProfileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ListStreamProfilesResponse MediaConfiguration.ListStreamProfiles(ListStreamProfilesRequest request) {
            return base.Channel.ListStreamProfiles(request);
        }
        
        public StreamProfile[] ListStreamProfiles(Filter Filter, int Skip, int Take) {
            ListStreamProfilesRequest inValue = new ListStreamProfilesRequest();
            inValue.Filter = Filter;
            inValue.Skip = Skip;
            inValue.Take = Take;
            ListStreamProfilesResponse retVal = ((MediaConfiguration)(this)).ListStreamProfiles(inValue);
            return retVal.StreamProfiles;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MediaConfiguration.BeginListStreamProfiles(ListStreamProfilesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListStreamProfiles(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginListStreamProfiles(Filter Filter, int Skip, int Take, System.AsyncCallback callback, object asyncState) {
            ListStreamProfilesRequest inValue = new ListStreamProfilesRequest();
            inValue.Filter = Filter;
            inValue.Skip = Skip;
            inValue.Take = Take;
            return ((MediaConfiguration)(this)).BeginListStreamProfiles(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ListStreamProfilesResponse MediaConfiguration.EndListStreamProfiles(System.IAsyncResult result) {
            return base.Channel.EndListStreamProfiles(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public StreamProfile[] EndListStreamProfiles(System.IAsyncResult result) {
            ListStreamProfilesResponse retVal = ((MediaConfiguration)(this)).EndListStreamProfiles(result);
            return retVal.StreamProfiles;
        }
        
        private System.IAsyncResult OnBeginListStreamProfiles(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Filter Filter = ((Filter)(inValues[0]));
            int Skip = ((int)(inValues[1]));
            int Take = ((int)(inValues[2]));
            return this.BeginListStreamProfiles(Filter, Skip, Take, callback, asyncState);
        }
        
        private object[] OnEndListStreamProfiles(System.IAsyncResult result) {
            StreamProfile[] retVal = this.EndListStreamProfiles(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListStreamProfilesCompleted(object state) {
            if ((this.ListStreamProfilesCompleted != null)) {
                System.ServiceModel.ClientBase<MediaConfiguration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MediaConfiguration>.InvokeAsyncCompletedEventArgs)(state));
                this.ListStreamProfilesCompleted(this, new ListStreamProfilesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListStreamProfilesAsync(Filter Filter, int Skip, int Take) {
            this.ListStreamProfilesAsync(Filter, Skip, Take, null);
        }
        
        public void ListStreamProfilesAsync(Filter Filter, int Skip, int Take, object userState) {
            if ((this.onBeginListStreamProfilesDelegate == null)) {
                this.onBeginListStreamProfilesDelegate = new System.ServiceModel.ClientBase<MediaConfiguration>.BeginOperationDelegate(this.OnBeginListStreamProfiles);
            }
            if ((this.onEndListStreamProfilesDelegate == null)) {
                this.onEndListStreamProfilesDelegate = new System.ServiceModel.ClientBase<MediaConfiguration>.EndOperationDelegate(this.OnEndListStreamProfiles);
            }
            if ((this.onListStreamProfilesCompletedDelegate == null)) {
                this.onListStreamProfilesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListStreamProfilesCompleted);
            }
            base.InvokeAsync(this.onBeginListStreamProfilesDelegate, new object[] {
                        Filter,
                        Skip,
                        Take}, this.onEndListStreamProfilesDelegate, this.onListStreamProfilesCompletedDelegate, userState);
        }
        
        public void SetStreamProfile(StreamProfile info) {
            base.Channel.SetStreamProfile(info);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetStreamProfile(StreamProfile info, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetStreamProfile(info, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSetStreamProfile(System.IAsyncResult result) {
            base.Channel.EndSetStreamProfile(result);
        }
        
        private System.IAsyncResult OnBeginSetStreamProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            StreamProfile info = ((StreamProfile)(inValues[0]));
            return this.BeginSetStreamProfile(info, callback, asyncState);
        }
        
        private object[] OnEndSetStreamProfile(System.IAsyncResult result) {
            this.EndSetStreamProfile(result);
            return null;
        }
        
        private void OnSetStreamProfileCompleted(object state) {
            if ((this.SetStreamProfileCompleted != null)) {
                System.ServiceModel.ClientBase<MediaConfiguration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MediaConfiguration>.InvokeAsyncCompletedEventArgs)(state));
                this.SetStreamProfileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetStreamProfileAsync(StreamProfile info) {
            this.SetStreamProfileAsync(info, null);
        }
        
        public void SetStreamProfileAsync(StreamProfile info, object userState) {
            if ((this.onBeginSetStreamProfileDelegate == null)) {
                this.onBeginSetStreamProfileDelegate = new System.ServiceModel.ClientBase<MediaConfiguration>.BeginOperationDelegate(this.OnBeginSetStreamProfile);
            }
            if ((this.onEndSetStreamProfileDelegate == null)) {
                this.onEndSetStreamProfileDelegate = new System.ServiceModel.ClientBase<MediaConfiguration>.EndOperationDelegate(this.OnEndSetStreamProfile);
            }
            if ((this.onSetStreamProfileCompletedDelegate == null)) {
                this.onSetStreamProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetStreamProfileCompleted);
            }
            base.InvokeAsync(this.onBeginSetStreamProfileDelegate, new object[] {
                        info}, this.onEndSetStreamProfileDelegate, this.onSetStreamProfileCompletedDelegate, userState);
        }
        
        public MediaUri GetStreamUri(string SourceToken, Transport Transport) {
            return base.Channel.GetStreamUri(SourceToken, Transport);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetStreamUri(string SourceToken, Transport Transport, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetStreamUri(SourceToken, Transport, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public MediaUri EndGetStreamUri(System.IAsyncResult result) {
            return base.Channel.EndGetStreamUri(result);
        }
        
        private System.IAsyncResult OnBeginGetStreamUri(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SourceToken = ((string)(inValues[0]));
            Transport Transport = ((Transport)(inValues[1]));
            return this.BeginGetStreamUri(SourceToken, Transport, callback, asyncState);
        }
        
        private object[] OnEndGetStreamUri(System.IAsyncResult result) {
            MediaUri retVal = this.EndGetStreamUri(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetStreamUriCompleted(object state) {
            if ((this.GetStreamUriCompleted != null)) {
                System.ServiceModel.ClientBase<MediaConfiguration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MediaConfiguration>.InvokeAsyncCompletedEventArgs)(state));
                this.GetStreamUriCompleted(this, new GetStreamUriCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetStreamUriAsync(string SourceToken, Transport Transport) {
            this.GetStreamUriAsync(SourceToken, Transport, null);
        }
        
        public void GetStreamUriAsync(string SourceToken, Transport Transport, object userState) {
            if ((this.onBeginGetStreamUriDelegate == null)) {
                this.onBeginGetStreamUriDelegate = new System.ServiceModel.ClientBase<MediaConfiguration>.BeginOperationDelegate(this.OnBeginGetStreamUri);
            }
            if ((this.onEndGetStreamUriDelegate == null)) {
                this.onEndGetStreamUriDelegate = new System.ServiceModel.ClientBase<MediaConfiguration>.EndOperationDelegate(this.OnEndGetStreamUri);
            }
            if ((this.onGetStreamUriCompletedDelegate == null)) {
                this.onGetStreamUriCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStreamUriCompleted);
            }
            base.InvokeAsync(this.onBeginGetStreamUriDelegate, new object[] {
                        SourceToken,
                        Transport}, this.onEndGetStreamUriDelegate, this.onGetStreamUriCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetStreamTransportsResponse MediaConfiguration.GetStreamTransports(GetStreamTransportsRequest request) {
            return base.Channel.GetStreamTransports(request);
        }
        
        public Transport[] GetStreamTransports(string SourceToken) {
            GetStreamTransportsRequest inValue = new GetStreamTransportsRequest();
            inValue.SourceToken = SourceToken;
            GetStreamTransportsResponse retVal = ((MediaConfiguration)(this)).GetStreamTransports(inValue);
            return retVal.Transports;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MediaConfiguration.BeginGetStreamTransports(GetStreamTransportsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetStreamTransports(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetStreamTransports(string SourceToken, System.AsyncCallback callback, object asyncState) {
            GetStreamTransportsRequest inValue = new GetStreamTransportsRequest();
            inValue.SourceToken = SourceToken;
            return ((MediaConfiguration)(this)).BeginGetStreamTransports(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetStreamTransportsResponse MediaConfiguration.EndGetStreamTransports(System.IAsyncResult result) {
            return base.Channel.EndGetStreamTransports(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Transport[] EndGetStreamTransports(System.IAsyncResult result) {
            GetStreamTransportsResponse retVal = ((MediaConfiguration)(this)).EndGetStreamTransports(result);
            return retVal.Transports;
        }
        
        private System.IAsyncResult OnBeginGetStreamTransports(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SourceToken = ((string)(inValues[0]));
            return this.BeginGetStreamTransports(SourceToken, callback, asyncState);
        }
        
        private object[] OnEndGetStreamTransports(System.IAsyncResult result) {
            Transport[] retVal = this.EndGetStreamTransports(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetStreamTransportsCompleted(object state) {
            if ((this.GetStreamTransportsCompleted != null)) {
                System.ServiceModel.ClientBase<MediaConfiguration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MediaConfiguration>.InvokeAsyncCompletedEventArgs)(state));
                this.GetStreamTransportsCompleted(this, new GetStreamTransportsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetStreamTransportsAsync(string SourceToken) {
            this.GetStreamTransportsAsync(SourceToken, null);
        }
        
        public void GetStreamTransportsAsync(string SourceToken, object userState) {
            if ((this.onBeginGetStreamTransportsDelegate == null)) {
                this.onBeginGetStreamTransportsDelegate = new System.ServiceModel.ClientBase<MediaConfiguration>.BeginOperationDelegate(this.OnBeginGetStreamTransports);
            }
            if ((this.onEndGetStreamTransportsDelegate == null)) {
                this.onEndGetStreamTransportsDelegate = new System.ServiceModel.ClientBase<MediaConfiguration>.EndOperationDelegate(this.OnEndGetStreamTransports);
            }
            if ((this.onGetStreamTransportsCompletedDelegate == null)) {
                this.onGetStreamTransportsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStreamTransportsCompleted);
            }
            base.InvokeAsync(this.onBeginGetStreamTransportsDelegate, new object[] {
                        SourceToken}, this.onEndGetStreamTransportsDelegate, this.onGetStreamTransportsCompletedDelegate, userState);
        }
        
        public string SetPtzControlOperation(string SourceToken, string PtzCommand) {
            return base.Channel.SetPtzControlOperation(SourceToken, PtzCommand);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetPtzControlOperation(string SourceToken, string PtzCommand, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetPtzControlOperation(SourceToken, PtzCommand, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndSetPtzControlOperation(System.IAsyncResult result) {
            return base.Channel.EndSetPtzControlOperation(result);
        }
        
        private System.IAsyncResult OnBeginSetPtzControlOperation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SourceToken = ((string)(inValues[0]));
            string PtzCommand = ((string)(inValues[1]));
            return this.BeginSetPtzControlOperation(SourceToken, PtzCommand, callback, asyncState);
        }
        
        private object[] OnEndSetPtzControlOperation(System.IAsyncResult result) {
            string retVal = this.EndSetPtzControlOperation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSetPtzControlOperationCompleted(object state) {
            if ((this.SetPtzControlOperationCompleted != null)) {
                System.ServiceModel.ClientBase<MediaConfiguration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MediaConfiguration>.InvokeAsyncCompletedEventArgs)(state));
                this.SetPtzControlOperationCompleted(this, new SetPtzControlOperationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetPtzControlOperationAsync(string SourceToken, string PtzCommand) {
            this.SetPtzControlOperationAsync(SourceToken, PtzCommand, null);
        }
        
        public void SetPtzControlOperationAsync(string SourceToken, string PtzCommand, object userState) {
            if ((this.onBeginSetPtzControlOperationDelegate == null)) {
                this.onBeginSetPtzControlOperationDelegate = new System.ServiceModel.ClientBase<MediaConfiguration>.BeginOperationDelegate(this.OnBeginSetPtzControlOperation);
            }
            if ((this.onEndSetPtzControlOperationDelegate == null)) {
                this.onEndSetPtzControlOperationDelegate = new System.ServiceModel.ClientBase<MediaConfiguration>.EndOperationDelegate(this.OnEndSetPtzControlOperation);
            }
            if ((this.onSetPtzControlOperationCompletedDelegate == null)) {
                this.onSetPtzControlOperationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetPtzControlOperationCompleted);
            }
            base.InvokeAsync(this.onBeginSetPtzControlOperationDelegate, new object[] {
                        SourceToken,
                        PtzCommand}, this.onEndSetPtzControlOperationDelegate, this.onSetPtzControlOperationCompletedDelegate, userState);
        }
    }
}
