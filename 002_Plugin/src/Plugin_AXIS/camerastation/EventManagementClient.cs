namespace Plugin_AXIS.camerastation {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class EventManagementClient : System.ServiceModel.ClientBase<EventManagement>, EventManagement {
        private System.ServiceModel.ClientBase<EventManagement>.BeginOperationDelegate onBeginGetLatestAlarmDelegate;
        private System.ServiceModel.ClientBase<EventManagement>.EndOperationDelegate onEndGetLatestAlarmDelegate;
        private System.Threading.SendOrPostCallback onGetLatestAlarmCompletedDelegate;
        private System.ServiceModel.ClientBase<EventManagement>.BeginOperationDelegate onBeginGetCurrentAlarmsDelegate;
        private System.ServiceModel.ClientBase<EventManagement>.EndOperationDelegate onEndGetCurrentAlarmsDelegate;
        private System.Threading.SendOrPostCallback onGetCurrentAlarmsCompletedDelegate;
        private System.ServiceModel.ClientBase<EventManagement>.BeginOperationDelegate onBeginListAlarmsDelegate;
        private System.ServiceModel.ClientBase<EventManagement>.EndOperationDelegate onEndListAlarmsDelegate;
        private System.Threading.SendOrPostCallback onListAlarmsCompletedDelegate;
        private System.ServiceModel.ClientBase<EventManagement>.BeginOperationDelegate onBeginAcknowledgeAlarmDelegate;
        private System.ServiceModel.ClientBase<EventManagement>.EndOperationDelegate onEndAcknowledgeAlarmDelegate;
        private System.Threading.SendOrPostCallback onAcknowledgeAlarmCompletedDelegate;

        public EventManagementClient() {
        }

        public EventManagementClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public EventManagementClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public EventManagementClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public EventManagementClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetLatestAlarmCompletedEventArgs> GetLatestAlarmCompleted;
        
        public event System.EventHandler<GetCurrentAlarmsCompletedEventArgs> GetCurrentAlarmsCompleted;
        
        public event System.EventHandler<ListAlarmsCompletedEventArgs> ListAlarmsCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AcknowledgeAlarmCompleted;
        
        public AlarmInformation GetLatestAlarm() {
            return base.Channel.GetLatestAlarm();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLatestAlarm(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLatestAlarm(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AlarmInformation EndGetLatestAlarm(System.IAsyncResult result) {
            return base.Channel.EndGetLatestAlarm(result);
        }
        
        private System.IAsyncResult OnBeginGetLatestAlarm(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetLatestAlarm(callback, asyncState);
        }

        private object[] OnEndGetLatestAlarm(System.IAsyncResult result) {
            AlarmInformation retVal = (AlarmInformation) this.EndGetLatestAlarm(result);
            return new object[] {
                    retVal};
        }

        private void OnGetLatestAlarmCompleted(object state) {
            if ((this.GetLatestAlarmCompleted != null)) {
                System.ServiceModel.ClientBase<EventManagement>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<EventManagement>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLatestAlarmCompleted(this, new GetLatestAlarmCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetLatestAlarmAsync() {
            this.GetLatestAlarmAsync(null);
        }

        public void GetLatestAlarmAsync(object userState) {
            if ((this.onBeginGetLatestAlarmDelegate == null)) {
                this.onBeginGetLatestAlarmDelegate = new System.ServiceModel.ClientBase<EventManagement>.BeginOperationDelegate(this.OnBeginGetLatestAlarm);
            }
            if ((this.onEndGetLatestAlarmDelegate == null)) {
                this.onEndGetLatestAlarmDelegate = new System.ServiceModel.ClientBase<EventManagement>.EndOperationDelegate(this.OnEndGetLatestAlarm);
            }
            if ((this.onGetLatestAlarmCompletedDelegate == null)) {
                this.onGetLatestAlarmCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLatestAlarmCompleted);
            }
            base.InvokeAsync(this.onBeginGetLatestAlarmDelegate, null, this.onEndGetLatestAlarmDelegate, this.onGetLatestAlarmCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCurrentAlarmsResponse EventManagement.GetCurrentAlarms(GetCurrentAlarmsRequest request) {
            return base.Channel.GetCurrentAlarms(request);
        }
        
        public AlarmInformation[] GetCurrentAlarms(string EventToken) {
            GetCurrentAlarmsRequest inValue = new GetCurrentAlarmsRequest();
            inValue.EventToken = EventToken;
            GetCurrentAlarmsResponse retVal = ((EventManagement)(this)).GetCurrentAlarms(inValue);
            return retVal.AlarmInformations;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult EventManagement.BeginGetCurrentAlarms(GetCurrentAlarmsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCurrentAlarms(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCurrentAlarms(string EventToken, System.AsyncCallback callback, object asyncState) {
            GetCurrentAlarmsRequest inValue = new GetCurrentAlarmsRequest();
            inValue.EventToken = EventToken;
            return ((EventManagement)(this)).BeginGetCurrentAlarms(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCurrentAlarmsResponse EventManagement.EndGetCurrentAlarms(System.IAsyncResult result) {
            return base.Channel.EndGetCurrentAlarms(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AlarmInformation[] EndGetCurrentAlarms(System.IAsyncResult result) {
            GetCurrentAlarmsResponse retVal = ((EventManagement)(this)).EndGetCurrentAlarms(result);
            return retVal.AlarmInformations;
        }
        
        private System.IAsyncResult OnBeginGetCurrentAlarms(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string EventToken = ((string)(inValues[0]));
            return this.BeginGetCurrentAlarms(EventToken, callback, asyncState);
        }

        private object[] OnEndGetCurrentAlarms(System.IAsyncResult result) {
            AlarmInformation[] retVal = this.EndGetCurrentAlarms(result);
            return new object[] {retVal};
        }

        private void OnGetCurrentAlarmsCompleted(object state) {
            if ((this.GetCurrentAlarmsCompleted != null)) {
                System.ServiceModel.ClientBase<EventManagement>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<EventManagement>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCurrentAlarmsCompleted(this, new GetCurrentAlarmsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetCurrentAlarmsAsync(string EventToken) {
            this.GetCurrentAlarmsAsync(EventToken, null);
        }
        
        public void GetCurrentAlarmsAsync(string EventToken, object userState) {
            if ((this.onBeginGetCurrentAlarmsDelegate == null)) {
                this.onBeginGetCurrentAlarmsDelegate = new System.ServiceModel.ClientBase<EventManagement>.BeginOperationDelegate(this.OnBeginGetCurrentAlarms);
            }
            if ((this.onEndGetCurrentAlarmsDelegate == null)) {
                this.onEndGetCurrentAlarmsDelegate = new System.ServiceModel.ClientBase<EventManagement>.EndOperationDelegate(this.OnEndGetCurrentAlarms);
            }
            if ((this.onGetCurrentAlarmsCompletedDelegate == null)) {
                this.onGetCurrentAlarmsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCurrentAlarmsCompleted);
            }
            base.InvokeAsync(this.onBeginGetCurrentAlarmsDelegate, new object[] {
                        EventToken}, this.onEndGetCurrentAlarmsDelegate, this.onGetCurrentAlarmsCompletedDelegate, userState);
        }
        
        public AlarmInformationList ListAlarms(Filter Filter, int Skip, int Take) {
            return base.Channel.ListAlarms(Filter, Skip, Take);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginListAlarms(Filter Filter, int Skip, int Take, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListAlarms(Filter, Skip, Take, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AlarmInformationList EndListAlarms(System.IAsyncResult result) {
            return ( base.Channel.EndListAlarms(result) );
        }
        
        private System.IAsyncResult OnBeginListAlarms(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Filter Filter = ((Filter)(inValues[0]));
            int Skip = ((int)(inValues[1]));
            int Take = ((int)(inValues[2]));
            return this.BeginListAlarms(Filter, Skip, Take, callback, asyncState);
        }

        private object[] OnEndListAlarms(System.IAsyncResult result) {
            AlarmInformationList retVal = this.EndListAlarms(result);
            return new object[] {
                    retVal};
        }

        private void OnListAlarmsCompleted(object state) {
            if ((this.ListAlarmsCompleted != null)) {
                System.ServiceModel.ClientBase<EventManagement>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<EventManagement>.InvokeAsyncCompletedEventArgs)(state));
                this.ListAlarmsCompleted(this, new ListAlarmsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ListAlarmsAsync(Filter Filter, int Skip, int Take) {
            this.ListAlarmsAsync(Filter, Skip, Take, null);
        }

        public void ListAlarmsAsync(Filter Filter, int Skip, int Take, object userState) {
            if ((this.onBeginListAlarmsDelegate == null)) {
                this.onBeginListAlarmsDelegate = new System.ServiceModel.ClientBase<EventManagement>.BeginOperationDelegate(this.OnBeginListAlarms);
            }
            if ((this.onEndListAlarmsDelegate == null)) {
                this.onEndListAlarmsDelegate = new System.ServiceModel.ClientBase<EventManagement>.EndOperationDelegate(this.OnEndListAlarms);
            }
            if ((this.onListAlarmsCompletedDelegate == null)) {
                this.onListAlarmsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAlarmsCompleted);
            }
            base.InvokeAsync(this.onBeginListAlarmsDelegate, new object[] {
                        Filter,
                        Skip,
                        Take}, this.onEndListAlarmsDelegate, this.onListAlarmsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AcknowledgeAlarmResponse EventManagement.AcknowledgeAlarm(AcknowledgeAlarmRequest request) {
            return base.Channel.AcknowledgeAlarm(request);
        }
        
        public void AcknowledgeAlarm(string[] AlarmTokens) {
            AcknowledgeAlarmRequest inValue = new AcknowledgeAlarmRequest();
            inValue.AlarmTokens = AlarmTokens;
            ((EventManagement)(this)).AcknowledgeAlarm(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult EventManagement.BeginAcknowledgeAlarm(AcknowledgeAlarmRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAcknowledgeAlarm(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAcknowledgeAlarm(string[] AlarmTokens, System.AsyncCallback callback, object asyncState) {
            AcknowledgeAlarmRequest inValue = new AcknowledgeAlarmRequest();
            inValue.AlarmTokens = AlarmTokens;
            return ((EventManagement)(this)).BeginAcknowledgeAlarm(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AcknowledgeAlarmResponse EventManagement.EndAcknowledgeAlarm(System.IAsyncResult result) {
            return base.Channel.EndAcknowledgeAlarm(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndAcknowledgeAlarm(System.IAsyncResult result) {
            ((EventManagement)(this)).EndAcknowledgeAlarm(result);
        }
        
        private System.IAsyncResult OnBeginAcknowledgeAlarm(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string[] AlarmTokens = ((string[])(inValues[0]));
            return this.BeginAcknowledgeAlarm(AlarmTokens, callback, asyncState);
        }

        private object[] OnEndAcknowledgeAlarm(System.IAsyncResult result) {
            this.EndAcknowledgeAlarm(result);
            return null;
        }

        private void OnAcknowledgeAlarmCompleted(object state) {
            if ((this.AcknowledgeAlarmCompleted != null)) {
                System.ServiceModel.ClientBase<EventManagement>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<EventManagement>.InvokeAsyncCompletedEventArgs)(state));
                this.AcknowledgeAlarmCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void AcknowledgeAlarmAsync(string[] AlarmTokens) {
            this.AcknowledgeAlarmAsync(AlarmTokens, null);
        }

        public void AcknowledgeAlarmAsync(string[] AlarmTokens, object userState) {
            if ((this.onBeginAcknowledgeAlarmDelegate == null)) {
                this.onBeginAcknowledgeAlarmDelegate = new System.ServiceModel.ClientBase<EventManagement>.BeginOperationDelegate(this.OnBeginAcknowledgeAlarm);
            }
            if ((this.onEndAcknowledgeAlarmDelegate == null)) {
                this.onEndAcknowledgeAlarmDelegate = new System.ServiceModel.ClientBase<EventManagement>.EndOperationDelegate(this.OnEndAcknowledgeAlarm);
            }
            if ((this.onAcknowledgeAlarmCompletedDelegate == null)) {
                this.onAcknowledgeAlarmCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAcknowledgeAlarmCompleted);
            }
            base.InvokeAsync(this.onBeginAcknowledgeAlarmDelegate, new object[] {
                        AlarmTokens}, this.onEndAcknowledgeAlarmDelegate, this.onAcknowledgeAlarmCompletedDelegate, userState);
        }
    }
}
