namespace Plugin_AXIS.camerastation {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CameraManagementClient : System.ServiceModel.ClientBase<CameraManagement>, CameraManagement {
        
        private BeginOperationDelegate onBeginListCamerasDelegate;
        
        private EndOperationDelegate onEndListCamerasDelegate;
        
        private System.Threading.SendOrPostCallback onListCamerasCompletedDelegate;
        
        private BeginOperationDelegate onBeginEditCameraDelegate;
        
        private EndOperationDelegate onEndEditCameraDelegate;
        
        private System.Threading.SendOrPostCallback onEditCameraCompletedDelegate;
        
        private BeginOperationDelegate onBeginAddCameraDelegate;
        
        private EndOperationDelegate onEndAddCameraDelegate;
        
        private System.Threading.SendOrPostCallback onAddCameraCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCameraDelegate;
        
        private EndOperationDelegate onEndGetCameraDelegate;
        
        private System.Threading.SendOrPostCallback onGetCameraCompletedDelegate;
        
        private BeginOperationDelegate onBeginRemoveCameraDelegate;
        
        private EndOperationDelegate onEndRemoveCameraDelegate;
        
        private System.Threading.SendOrPostCallback onRemoveCameraCompletedDelegate;
        
        private BeginOperationDelegate onBeginReplaceOfflineCameraDelegate;
        
        private EndOperationDelegate onEndReplaceOfflineCameraDelegate;
        
        private System.Threading.SendOrPostCallback onReplaceOfflineCameraCompletedDelegate;
        
        public CameraManagementClient() {
        }
        
        public CameraManagementClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CameraManagementClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CameraManagementClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CameraManagementClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<ListCamerasCompletedEventArgs> ListCamerasCompleted;
        
        public event System.EventHandler<EditCameraCompletedEventArgs> EditCameraCompleted;
        
        public event System.EventHandler<AddCameraCompletedEventArgs> AddCameraCompleted;
        
        public event System.EventHandler<GetCameraCompletedEventArgs> GetCameraCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RemoveCameraCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ReplaceOfflineCameraCompleted;
        
        public CameraList ListCameras(Filter Filter, int Skip, int Take) {
            return base.Channel.ListCameras(Filter, Skip, Take);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginListCameras(Filter Filter, int Skip, int Take, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListCameras(Filter, Skip, Take, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CameraList EndListCameras(System.IAsyncResult result) {
            return base.Channel.EndListCameras(result);
        }
        
        private System.IAsyncResult OnBeginListCameras(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Filter filter = ((Filter)(inValues[0]));
            int skip = ((int)(inValues[1]));
            int take = ((int)(inValues[2]));
            return this.BeginListCameras(filter, skip, take, callback, asyncState);
        }
        
        private object[] OnEndListCameras(System.IAsyncResult result) {
            CameraList retVal = this.EndListCameras(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListCamerasCompleted(object state) {
            if ((this.ListCamerasCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListCamerasCompleted(this, new ListCamerasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListCamerasAsync(Filter Filter, int Skip, int Take) {
            this.ListCamerasAsync(Filter, Skip, Take, null);
        }
        
        public void ListCamerasAsync(Filter Filter, int Skip, int Take, object userState) {
            if ((this.onBeginListCamerasDelegate == null)) {
                this.onBeginListCamerasDelegate = new BeginOperationDelegate(this.OnBeginListCameras);
            }
            if ((this.onEndListCamerasDelegate == null)) {
                this.onEndListCamerasDelegate = new EndOperationDelegate(this.OnEndListCameras);
            }
            if ((this.onListCamerasCompletedDelegate == null)) {
                this.onListCamerasCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListCamerasCompleted);
            }
            base.InvokeAsync(this.onBeginListCamerasDelegate, new object[] {
                        Filter,
                        Skip,
                        Take}, this.onEndListCamerasDelegate, this.onListCamerasCompletedDelegate, userState);
        }
        
        public Camera EditCamera(string SourceToken, string Name, string Address, OptionalInt Port, OptionalInt Channel, string UserName, string Password) {
            return base.Channel.EditCamera(SourceToken, Name, Address, Port, Channel, UserName, Password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEditCamera(string SourceToken, string Name, string Address, OptionalInt Port, OptionalInt Channel, string UserName, string Password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEditCamera(SourceToken, Name, Address, Port, Channel, UserName, Password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Camera EndEditCamera(System.IAsyncResult result) {
            return base.Channel.EndEditCamera(result);
        }
        
        private System.IAsyncResult OnBeginEditCamera(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sourceToken = ((string)(inValues[0]));
            string name = ((string)(inValues[1]));
            string address = ((string)(inValues[2]));
            OptionalInt port = ((OptionalInt)(inValues[3]));
            OptionalInt channel = ((OptionalInt)(inValues[4]));
            string userName = ((string)(inValues[5]));
            string password = ((string)(inValues[6]));
            return this.BeginEditCamera(sourceToken, name, address, port, channel, userName, password, callback, asyncState);
        }
        
        private object[] OnEndEditCamera(System.IAsyncResult result) {
            Camera retVal = this.EndEditCamera(result);
            return new object[] {
                    retVal};
        }
        
        private void OnEditCameraCompleted(object state) {
            if ((this.EditCameraCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.EditCameraCompleted(this, new EditCameraCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void EditCameraAsync(string SourceToken, string Name, string Address, OptionalInt Port, OptionalInt Channel, string UserName, string Password) {
            this.EditCameraAsync(SourceToken, Name, Address, Port, Channel, UserName, Password, null);
        }
        
        public void EditCameraAsync(string SourceToken, string Name, string Address, OptionalInt Port, OptionalInt Channel, string UserName, string Password, object userState) {
            if ((this.onBeginEditCameraDelegate == null)) {
                this.onBeginEditCameraDelegate = new BeginOperationDelegate(this.OnBeginEditCamera);
            }
            if ((this.onEndEditCameraDelegate == null)) {
                this.onEndEditCameraDelegate = new EndOperationDelegate(this.OnEndEditCamera);
            }
            if ((this.onEditCameraCompletedDelegate == null)) {
                this.onEditCameraCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEditCameraCompleted);
            }
            base.InvokeAsync(this.onBeginEditCameraDelegate, new object[] {
                        SourceToken,
                        Name,
                        Address,
                        Port,
                        Channel,
                        UserName,
                        Password}, this.onEndEditCameraDelegate, this.onEditCameraCompletedDelegate, userState);
        }
        
        public Camera AddCamera(string Name, string Address, int Port, OptionalInt Channel, string UserName, string Password) {
            return base.Channel.AddCamera(Name, Address, Port, Channel, UserName, Password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddCamera(string Name, string Address, int Port, OptionalInt Channel, string UserName, string Password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddCamera(Name, Address, Port, Channel, UserName, Password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Camera EndAddCamera(System.IAsyncResult result) {
            return base.Channel.EndAddCamera(result);
        }
        
        private System.IAsyncResult OnBeginAddCamera(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string name = ((string)(inValues[0]));
            string address = ((string)(inValues[1]));
            int port = ((int)(inValues[2]));
            OptionalInt channel = ((OptionalInt)(inValues[3]));
            string userName = ((string)(inValues[4]));
            string password = ((string)(inValues[5]));
            return this.BeginAddCamera(name, address, port, channel, userName, password, callback, asyncState);
        }
        
        private object[] OnEndAddCamera(System.IAsyncResult result) {
            Camera retVal = this.EndAddCamera(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddCameraCompleted(object state) {
            if ((this.AddCameraCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddCameraCompleted(this, new AddCameraCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddCameraAsync(string Name, string Address, int Port, OptionalInt Channel, string UserName, string Password) {
            this.AddCameraAsync(Name, Address, Port, Channel, UserName, Password, null);
        }
        
        public void AddCameraAsync(string Name, string Address, int Port, OptionalInt Channel, string UserName, string Password, object userState) {
            if ((this.onBeginAddCameraDelegate == null)) {
                this.onBeginAddCameraDelegate = new BeginOperationDelegate(this.OnBeginAddCamera);
            }
            if ((this.onEndAddCameraDelegate == null)) {
                this.onEndAddCameraDelegate = new EndOperationDelegate(this.OnEndAddCamera);
            }
            if ((this.onAddCameraCompletedDelegate == null)) {
                this.onAddCameraCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddCameraCompleted);
            }
            base.InvokeAsync(this.onBeginAddCameraDelegate, new object[] {
                        Name,
                        Address,
                        Port,
                        Channel,
                        UserName,
                        Password}, this.onEndAddCameraDelegate, this.onAddCameraCompletedDelegate, userState);
        }
        
        public Camera GetCamera(string SourceToken) {
            return base.Channel.GetCamera(SourceToken);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCamera(string SourceToken, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCamera(SourceToken, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Camera EndGetCamera(System.IAsyncResult result) {
            return base.Channel.EndGetCamera(result);
        }
        
        private System.IAsyncResult OnBeginGetCamera(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sourceToken = ((string)(inValues[0]));
            return this.BeginGetCamera(sourceToken, callback, asyncState);
        }
        
        private object[] OnEndGetCamera(System.IAsyncResult result) {
            Camera retVal = this.EndGetCamera(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCameraCompleted(object state) {
            if ((this.GetCameraCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCameraCompleted(this, new GetCameraCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCameraAsync(string SourceToken) {
            this.GetCameraAsync(SourceToken, null);
        }
        
        public void GetCameraAsync(string SourceToken, object userState) {
            if ((this.onBeginGetCameraDelegate == null)) {
                this.onBeginGetCameraDelegate = new BeginOperationDelegate(this.OnBeginGetCamera);
            }
            if ((this.onEndGetCameraDelegate == null)) {
                this.onEndGetCameraDelegate = new EndOperationDelegate(this.OnEndGetCamera);
            }
            if ((this.onGetCameraCompletedDelegate == null)) {
                this.onGetCameraCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCameraCompleted);
            }
            base.InvokeAsync(this.onBeginGetCameraDelegate, new object[] {
                        SourceToken}, this.onEndGetCameraDelegate, this.onGetCameraCompletedDelegate, userState);
        }
        
        public void RemoveCamera(string SourceToken) {
            base.Channel.RemoveCamera(SourceToken);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRemoveCamera(string SourceToken, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveCamera(SourceToken, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndRemoveCamera(System.IAsyncResult result) {
            base.Channel.EndRemoveCamera(result);
        }
        
        private System.IAsyncResult OnBeginRemoveCamera(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sourceToken = ((string)(inValues[0]));
            return this.BeginRemoveCamera(sourceToken, callback, asyncState);
        }
        
        private object[] OnEndRemoveCamera(System.IAsyncResult result) {
            this.EndRemoveCamera(result);
            return null;
        }
        
        private void OnRemoveCameraCompleted(object state) {
            if ((this.RemoveCameraCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RemoveCameraCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RemoveCameraAsync(string SourceToken) {
            this.RemoveCameraAsync(SourceToken, null);
        }
        
        public void RemoveCameraAsync(string SourceToken, object userState) {
            if ((this.onBeginRemoveCameraDelegate == null)) {
                this.onBeginRemoveCameraDelegate = new BeginOperationDelegate(this.OnBeginRemoveCamera);
            }
            if ((this.onEndRemoveCameraDelegate == null)) {
                this.onEndRemoveCameraDelegate = new EndOperationDelegate(this.OnEndRemoveCamera);
            }
            if ((this.onRemoveCameraCompletedDelegate == null)) {
                this.onRemoveCameraCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveCameraCompleted);
            }
            base.InvokeAsync(this.onBeginRemoveCameraDelegate, new object[] {
                        SourceToken}, this.onEndRemoveCameraDelegate, this.onRemoveCameraCompletedDelegate, userState);
        }
        
        public void ReplaceOfflineCamera(string SourceToken, string NewAddress, string NewSerialNumber) {
            base.Channel.ReplaceOfflineCamera(SourceToken, NewAddress, NewSerialNumber);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginReplaceOfflineCamera(string SourceToken, string NewAddress, string NewSerialNumber, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginReplaceOfflineCamera(SourceToken, NewAddress, NewSerialNumber, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndReplaceOfflineCamera(System.IAsyncResult result) {
            base.Channel.EndReplaceOfflineCamera(result);
        }
        
        private System.IAsyncResult OnBeginReplaceOfflineCamera(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sourceToken = ((string)(inValues[0]));
            string newAddress = ((string)(inValues[1]));
            string newSerialNumber = ((string)(inValues[2]));
            return this.BeginReplaceOfflineCamera(sourceToken, newAddress, newSerialNumber, callback, asyncState);
        }
        
        private object[] OnEndReplaceOfflineCamera(System.IAsyncResult result) {
            this.EndReplaceOfflineCamera(result);
            return null;
        }
        
        private void OnReplaceOfflineCameraCompleted(object state) {
            if ((this.ReplaceOfflineCameraCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ReplaceOfflineCameraCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ReplaceOfflineCameraAsync(string SourceToken, string NewAddress, string NewSerialNumber) {
            this.ReplaceOfflineCameraAsync(SourceToken, NewAddress, NewSerialNumber, null);
        }
        
        public void ReplaceOfflineCameraAsync(string SourceToken, string NewAddress, string NewSerialNumber, object userState) {
            if ((this.onBeginReplaceOfflineCameraDelegate == null)) {
                this.onBeginReplaceOfflineCameraDelegate = new BeginOperationDelegate(this.OnBeginReplaceOfflineCamera);
            }
            if ((this.onEndReplaceOfflineCameraDelegate == null)) {
                this.onEndReplaceOfflineCameraDelegate = new EndOperationDelegate(this.OnEndReplaceOfflineCamera);
            }
            if ((this.onReplaceOfflineCameraCompletedDelegate == null)) {
                this.onReplaceOfflineCameraCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReplaceOfflineCameraCompleted);
            }
            base.InvokeAsync(this.onBeginReplaceOfflineCameraDelegate, new object[] {
                        SourceToken,
                        NewAddress,
                        NewSerialNumber}, this.onEndReplaceOfflineCameraDelegate, this.onReplaceOfflineCameraCompletedDelegate, userState);
        }
    }
}
