namespace Plugin_AXIS.camerastation {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PtzControlClient : System.ServiceModel.ClientBase<PtzControl>, PtzControl {
        private System.ServiceModel.ClientBase<PtzControl>.BeginOperationDelegate onBeginSetPtzOperationDelegate;
        private System.ServiceModel.ClientBase<PtzControl>.EndOperationDelegate onEndSetPtzOperationDelegate;
        private System.Threading.SendOrPostCallback onSetPtzOperationCompletedDelegate;
        private System.ServiceModel.ClientBase<PtzControl>.BeginOperationDelegate onBeginGetPresetsDelegate;
        private System.ServiceModel.ClientBase<PtzControl>.EndOperationDelegate onEndGetPresetsDelegate;
        private System.Threading.SendOrPostCallback onGetPresetsCompletedDelegate;
        private System.ServiceModel.ClientBase<PtzControl>.BeginOperationDelegate onBeginGotoPresetDelegate;
        private System.ServiceModel.ClientBase<PtzControl>.EndOperationDelegate onEndGotoPresetDelegate;
        private System.Threading.SendOrPostCallback onGotoPresetCompletedDelegate;

        public PtzControlClient() {
        }
        
        public PtzControlClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public PtzControlClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PtzControlClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public PtzControlClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<SetPtzOperationCompletedEventArgs> SetPtzOperationCompleted;
        
        public event System.EventHandler<GetPresetsCompletedEventArgs> GetPresetsCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> GotoPresetCompleted;

        public string SetPtzOperation(string SourceToken, string PtzCommand) {
            return base.Channel.SetPtzOperation(SourceToken, PtzCommand);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetPtzOperation(string SourceToken, string PtzCommand, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetPtzOperation(SourceToken, PtzCommand, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndSetPtzOperation(System.IAsyncResult result) {
            return ( base.Channel.EndSetPtzOperation(result) );
        }

        private System.IAsyncResult OnBeginSetPtzOperation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SourceToken = ((string)(inValues[0]));
            string PtzCommand = ((string)(inValues[1]));
            return this.BeginSetPtzOperation(SourceToken, PtzCommand, callback, asyncState);
        }

        private object[] OnEndSetPtzOperation(System.IAsyncResult result) {
            string retVal = this.EndSetPtzOperation(result);
            return new object[] {retVal};
        }

        private void OnSetPtzOperationCompleted(object state) {
            if ((this.SetPtzOperationCompleted != null)) {
                System.ServiceModel.ClientBase<PtzControl>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PtzControl>.InvokeAsyncCompletedEventArgs)(state));
                this.SetPtzOperationCompleted(this, new SetPtzOperationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SetPtzOperationAsync(string SourceToken, string PtzCommand) {
            this.SetPtzOperationAsync(SourceToken, PtzCommand, null);
        }

        public void SetPtzOperationAsync(string SourceToken, string PtzCommand, object userState) {
            if ((this.onBeginSetPtzOperationDelegate == null)) {
                this.onBeginSetPtzOperationDelegate = new System.ServiceModel.ClientBase<PtzControl>.BeginOperationDelegate(this.OnBeginSetPtzOperation);
            }
            if ((this.onEndSetPtzOperationDelegate == null)) {
                this.onEndSetPtzOperationDelegate = new System.ServiceModel.ClientBase<PtzControl>.EndOperationDelegate(this.OnEndSetPtzOperation);
            }
            if ((this.onSetPtzOperationCompletedDelegate == null)) {
                this.onSetPtzOperationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetPtzOperationCompleted);
            }
            base.InvokeAsync(this.onBeginSetPtzOperationDelegate, new object[] {
                        SourceToken,
                        PtzCommand}, this.onEndSetPtzOperationDelegate, this.onSetPtzOperationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPresetsResponse PtzControl.GetPresets(GetPresetsRequest request) {
            return base.Channel.GetPresets(request);
        }
        
        public string[] GetPresets(string SourceToken) {
            GetPresetsRequest inValue = new GetPresetsRequest();
            inValue.SourceToken = SourceToken;
            GetPresetsResponse retVal = ((PtzControl)(this)).GetPresets(inValue);
            return retVal.Presets;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PtzControl.BeginGetPresets(GetPresetsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPresets(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPresets(string SourceToken, System.AsyncCallback callback, object asyncState) {
            GetPresetsRequest inValue = new GetPresetsRequest();
            inValue.SourceToken = SourceToken;
            return ((PtzControl)(this)).BeginGetPresets(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPresetsResponse PtzControl.EndGetPresets(System.IAsyncResult result) {
            return base.Channel.EndGetPresets(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string[] EndGetPresets(System.IAsyncResult result) {
            GetPresetsResponse retVal = ((PtzControl)(this)).EndGetPresets(result);
            return retVal.Presets;
        }
        
        private System.IAsyncResult OnBeginGetPresets(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SourceToken = ((string)(inValues[0]));
            return this.BeginGetPresets(SourceToken, callback, asyncState);
        }

        private object[] OnEndGetPresets(System.IAsyncResult result) {
            string[] retVal = this.EndGetPresets(result);
            return new object[] {retVal};
        }


        private void OnGetPresetsCompleted(object state) {
            if ((this.GetPresetsCompleted != null)) {
                System.ServiceModel.ClientBase<PtzControl>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PtzControl>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPresetsCompleted(this, new GetPresetsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }


        public void GetPresetsAsync(string SourceToken) {
            this.GetPresetsAsync(SourceToken, null);
        }

        public void GetPresetsAsync(string SourceToken, object userState) {
            if ((this.onBeginGetPresetsDelegate == null)) {
                this.onBeginGetPresetsDelegate = new System.ServiceModel.ClientBase<PtzControl>.BeginOperationDelegate(this.OnBeginGetPresets);
            }
            if ((this.onEndGetPresetsDelegate == null)) {
                this.onEndGetPresetsDelegate = new System.ServiceModel.ClientBase<PtzControl>.EndOperationDelegate(this.OnEndGetPresets);
            }
            if ((this.onGetPresetsCompletedDelegate == null)) {
                this.onGetPresetsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPresetsCompleted);
            }
            base.InvokeAsync(this.onBeginGetPresetsDelegate, new object[] {
                        SourceToken}, this.onEndGetPresetsDelegate, this.onGetPresetsCompletedDelegate, userState);
        }
        
        public void GotoPreset(string SourceToken, string Preset) {
            base.Channel.GotoPreset(SourceToken, Preset);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGotoPreset(string SourceToken, string Preset, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGotoPreset(SourceToken, Preset, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndGotoPreset(System.IAsyncResult result) {
            base.Channel.EndGotoPreset(result);
        }
        
        private System.IAsyncResult OnBeginGotoPreset(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SourceToken = ((string)(inValues[0]));
            string Preset = ((string)(inValues[1]));
            return this.BeginGotoPreset(SourceToken, Preset, callback, asyncState);
        }

        private object[] OnEndGotoPreset(System.IAsyncResult result) {
            this.EndGotoPreset(result);
            return null;
        }

        private void OnGotoPresetCompleted(object state) {
            if ((this.GotoPresetCompleted != null)) {
                System.ServiceModel.ClientBase<PtzControl>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PtzControl>.InvokeAsyncCompletedEventArgs)(state));
                this.GotoPresetCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GotoPresetAsync(string SourceToken, string Preset) {
            this.GotoPresetAsync(SourceToken, Preset, null);
        }

        public void GotoPresetAsync(string SourceToken, string Preset, object userState) {
            if ((this.onBeginGotoPresetDelegate == null)) {
                this.onBeginGotoPresetDelegate = new System.ServiceModel.ClientBase<PtzControl>.BeginOperationDelegate(this.OnBeginGotoPreset);
            }
            if ((this.onEndGotoPresetDelegate == null)) {
                this.onEndGotoPresetDelegate = new System.ServiceModel.ClientBase<PtzControl>.EndOperationDelegate(this.OnEndGotoPreset);
            }
            if ((this.onGotoPresetCompletedDelegate == null)) {
                this.onGotoPresetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGotoPresetCompleted);
            }
            base.InvokeAsync(this.onBeginGotoPresetDelegate, new object[] {
                        SourceToken,
                        Preset}, this.onEndGotoPresetDelegate, this.onGotoPresetCompletedDelegate, userState);
        }
    }
}
