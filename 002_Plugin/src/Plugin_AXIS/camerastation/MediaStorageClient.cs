namespace Plugin_AXIS.camerastation {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class MediaStorageClient : System.ServiceModel.ClientBase<MediaStorage>, MediaStorage {
        
        private BeginOperationDelegate onBeginListStorageSpaceDelegate;
        
        private EndOperationDelegate onEndListStorageSpaceDelegate;
        
        private System.Threading.SendOrPostCallback onListStorageSpaceCompletedDelegate;
        
        private BeginOperationDelegate onBeginExportRecordingDelegate;
        
        private EndOperationDelegate onEndExportRecordingDelegate;
        
        private System.Threading.SendOrPostCallback onExportRecordingCompletedDelegate;
        
        private BeginOperationDelegate onBeginAddBookmarkDelegate;
        
        private EndOperationDelegate onEndAddBookmarkDelegate;
        
        private System.Threading.SendOrPostCallback onAddBookmarkCompletedDelegate;
        
        private BeginOperationDelegate onBeginListBookmarksDelegate;
        
        private EndOperationDelegate onEndListBookmarksDelegate;
        
        private System.Threading.SendOrPostCallback onListBookmarksCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteBookmarkDelegate;
        
        private EndOperationDelegate onEndDeleteBookmarkDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteBookmarkCompletedDelegate;
        
        public MediaStorageClient() {
        }
        
        public MediaStorageClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MediaStorageClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MediaStorageClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MediaStorageClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<ListStorageSpaceCompletedEventArgs> ListStorageSpaceCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ExportRecordingCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddBookmarkCompleted;
        
        public event System.EventHandler<ListBookmarksCompletedEventArgs> ListBookmarksCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteBookmarkCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ListStorageSpaceResponse MediaStorage.ListStorageSpace(ListStorageSpaceRequest request) {
            return base.Channel.ListStorageSpace(request);
        }
        
        public StorageSpace[] ListStorageSpace() {
            ListStorageSpaceRequest inValue = new ListStorageSpaceRequest();
            return ((MediaStorage)(this)).ListStorageSpace(inValue).StorageSpaces;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MediaStorage.BeginListStorageSpace(ListStorageSpaceRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListStorageSpace(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginListStorageSpace(System.AsyncCallback callback, object asyncState) {
            ListStorageSpaceRequest inValue = new ListStorageSpaceRequest();
            return ((MediaStorage)(this)).BeginListStorageSpace(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ListStorageSpaceResponse MediaStorage.EndListStorageSpace(System.IAsyncResult result) {
            return base.Channel.EndListStorageSpace(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public StorageSpace[] EndListStorageSpace(System.IAsyncResult result) {
            return ((MediaStorage)(this)).EndListStorageSpace(result).StorageSpaces;
        }
        
        private System.IAsyncResult OnBeginListStorageSpace(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginListStorageSpace(callback, asyncState);
        }
        
        private object[] OnEndListStorageSpace(System.IAsyncResult result) {
            StorageSpace[] retVal = this.EndListStorageSpace(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListStorageSpaceCompleted(object state) {
            if ((this.ListStorageSpaceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListStorageSpaceCompleted(this, new ListStorageSpaceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListStorageSpaceAsync() {
            this.ListStorageSpaceAsync(null);
        }
        
        public void ListStorageSpaceAsync(object userState) {
            if ((this.onBeginListStorageSpaceDelegate == null)) {
                this.onBeginListStorageSpaceDelegate = new BeginOperationDelegate(this.OnBeginListStorageSpace);
            }
            if ((this.onEndListStorageSpaceDelegate == null)) {
                this.onEndListStorageSpaceDelegate = new EndOperationDelegate(this.OnEndListStorageSpace);
            }
            if ((this.onListStorageSpaceCompletedDelegate == null)) {
                this.onListStorageSpaceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListStorageSpaceCompleted);
            }
            base.InvokeAsync(this.onBeginListStorageSpaceDelegate, null, this.onEndListStorageSpaceDelegate, this.onListStorageSpaceCompletedDelegate, userState);
        }
        
        public void ExportRecording(string RecordingToken, System.DateTime StartTime, System.DateTime StopTime, string ExportPath, string SuggestedFileName, string DigitalSignaturePassword) {
            base.Channel.ExportRecording(RecordingToken, StartTime, StopTime, ExportPath, SuggestedFileName, DigitalSignaturePassword);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginExportRecording(string RecordingToken, System.DateTime StartTime, System.DateTime StopTime, string ExportPath, string SuggestedFileName, string DigitalSignaturePassword, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExportRecording(RecordingToken, StartTime, StopTime, ExportPath, SuggestedFileName, DigitalSignaturePassword, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndExportRecording(System.IAsyncResult result) {
            base.Channel.EndExportRecording(result);
        }
        
        private System.IAsyncResult OnBeginExportRecording(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string RecordingToken = ((string)(inValues[0]));
            System.DateTime StartTime = ((System.DateTime)(inValues[1]));
            System.DateTime StopTime = ((System.DateTime)(inValues[2]));
            string ExportPath = ((string)(inValues[3]));
            string SuggestedFileName = ((string)(inValues[4]));
            string DigitalSignaturePassword = ((string)(inValues[5]));
            return this.BeginExportRecording(RecordingToken, StartTime, StopTime, ExportPath, SuggestedFileName, DigitalSignaturePassword, callback, asyncState);
        }
        
        private object[] OnEndExportRecording(System.IAsyncResult result) {
            this.EndExportRecording(result);
            return null;
        }
        
        private void OnExportRecordingCompleted(object state) {
            if ((this.ExportRecordingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ExportRecordingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ExportRecordingAsync(string RecordingToken, System.DateTime StartTime, System.DateTime StopTime, string ExportPath, string SuggestedFileName, string DigitalSignaturePassword) {
            this.ExportRecordingAsync(RecordingToken, StartTime, StopTime, ExportPath, SuggestedFileName, DigitalSignaturePassword, null);
        }
        
        public void ExportRecordingAsync(string RecordingToken, System.DateTime StartTime, System.DateTime StopTime, string ExportPath, string SuggestedFileName, string DigitalSignaturePassword, object userState) {
            if ((this.onBeginExportRecordingDelegate == null)) {
                this.onBeginExportRecordingDelegate = new BeginOperationDelegate(this.OnBeginExportRecording);
            }
            if ((this.onEndExportRecordingDelegate == null)) {
                this.onEndExportRecordingDelegate = new EndOperationDelegate(this.OnEndExportRecording);
            }
            if ((this.onExportRecordingCompletedDelegate == null)) {
                this.onExportRecordingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExportRecordingCompleted);
            }
            base.InvokeAsync(this.onBeginExportRecordingDelegate, new object[] {
                        RecordingToken,
                        StartTime,
                        StopTime,
                        ExportPath,
                        SuggestedFileName,
                        DigitalSignaturePassword}, this.onEndExportRecordingDelegate, this.onExportRecordingCompletedDelegate, userState);
        }
        
        public void AddBookmark(Bookmark Bookmark) {
            base.Channel.AddBookmark(Bookmark);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddBookmark(Bookmark Bookmark, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddBookmark(Bookmark, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndAddBookmark(System.IAsyncResult result) {
            base.Channel.EndAddBookmark(result);
        }
        
        private System.IAsyncResult OnBeginAddBookmark(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Bookmark Bookmark = ((Bookmark)(inValues[0]));
            return this.BeginAddBookmark(Bookmark, callback, asyncState);
        }
        
        private object[] OnEndAddBookmark(System.IAsyncResult result) {
            this.EndAddBookmark(result);
            return null;
        }
        
        private void OnAddBookmarkCompleted(object state) {
            if ((this.AddBookmarkCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddBookmarkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddBookmarkAsync(Bookmark Bookmark) {
            this.AddBookmarkAsync(Bookmark, null);
        }
        
        public void AddBookmarkAsync(Bookmark Bookmark, object userState) {
            if ((this.onBeginAddBookmarkDelegate == null)) {
                this.onBeginAddBookmarkDelegate = new BeginOperationDelegate(this.OnBeginAddBookmark);
            }
            if ((this.onEndAddBookmarkDelegate == null)) {
                this.onEndAddBookmarkDelegate = new EndOperationDelegate(this.OnEndAddBookmark);
            }
            if ((this.onAddBookmarkCompletedDelegate == null)) {
                this.onAddBookmarkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddBookmarkCompleted);
            }
            base.InvokeAsync(this.onBeginAddBookmarkDelegate, new object[] {
                        Bookmark}, this.onEndAddBookmarkDelegate, this.onAddBookmarkCompletedDelegate, userState);
        }
        
        public BookmarkList ListBookmarks(Filter Filter, int Skip, int Take) {
            return base.Channel.ListBookmarks(Filter, Skip, Take);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginListBookmarks(Filter Filter, int Skip, int Take, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListBookmarks(Filter, Skip, Take, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public BookmarkList EndListBookmarks(System.IAsyncResult result) {
            return base.Channel.EndListBookmarks(result);
        }
        
        private System.IAsyncResult OnBeginListBookmarks(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Filter Filter = ((Filter)(inValues[0]));
            int Skip = ((int)(inValues[1]));
            int Take = ((int)(inValues[2]));
            return this.BeginListBookmarks(Filter, Skip, Take, callback, asyncState);
        }
        
        private object[] OnEndListBookmarks(System.IAsyncResult result) {
            BookmarkList retVal = this.EndListBookmarks(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListBookmarksCompleted(object state) {
            if ((this.ListBookmarksCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListBookmarksCompleted(this, new ListBookmarksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListBookmarksAsync(Filter Filter, int Skip, int Take) {
            this.ListBookmarksAsync(Filter, Skip, Take, null);
        }
        
        public void ListBookmarksAsync(Filter Filter, int Skip, int Take, object userState) {
            if ((this.onBeginListBookmarksDelegate == null)) {
                this.onBeginListBookmarksDelegate = new BeginOperationDelegate(this.OnBeginListBookmarks);
            }
            if ((this.onEndListBookmarksDelegate == null)) {
                this.onEndListBookmarksDelegate = new EndOperationDelegate(this.OnEndListBookmarks);
            }
            if ((this.onListBookmarksCompletedDelegate == null)) {
                this.onListBookmarksCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListBookmarksCompleted);
            }
            base.InvokeAsync(this.onBeginListBookmarksDelegate, new object[] {
                        Filter,
                        Skip,
                        Take}, this.onEndListBookmarksDelegate, this.onListBookmarksCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteBookmarkResponse MediaStorage.DeleteBookmark(DeleteBookmarkRequest request) {
            return base.Channel.DeleteBookmark(request);
        }
        
        public void DeleteBookmark(string[] Bookmarks) {
            DeleteBookmarkRequest inValue = new DeleteBookmarkRequest();
            inValue.Bookmarks = Bookmarks;
            ((MediaStorage)(this)).DeleteBookmark(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MediaStorage.BeginDeleteBookmark(DeleteBookmarkRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteBookmark(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteBookmark(string[] Bookmarks, System.AsyncCallback callback, object asyncState) {
            DeleteBookmarkRequest inValue = new DeleteBookmarkRequest();
            inValue.Bookmarks = Bookmarks;
            return ((MediaStorage)(this)).BeginDeleteBookmark(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteBookmarkResponse MediaStorage.EndDeleteBookmark(System.IAsyncResult result) {
            return base.Channel.EndDeleteBookmark(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndDeleteBookmark(System.IAsyncResult result) {
            ((MediaStorage)(this)).EndDeleteBookmark(result);
        }
        
        private System.IAsyncResult OnBeginDeleteBookmark(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string[] Bookmarks = ((string[])(inValues[0]));
            return this.BeginDeleteBookmark(Bookmarks, callback, asyncState);
        }
        
        private object[] OnEndDeleteBookmark(System.IAsyncResult result) {
            this.EndDeleteBookmark(result);
            return null;
        }
        
        private void OnDeleteBookmarkCompleted(object state) {
            if ((this.DeleteBookmarkCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteBookmarkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteBookmarkAsync(string[] Bookmarks) {
            this.DeleteBookmarkAsync(Bookmarks, null);
        }
        
        public void DeleteBookmarkAsync(string[] Bookmarks, object userState) {
            if ((this.onBeginDeleteBookmarkDelegate == null)) {
                this.onBeginDeleteBookmarkDelegate = new BeginOperationDelegate(this.OnBeginDeleteBookmark);
            }
            if ((this.onEndDeleteBookmarkDelegate == null)) {
                this.onEndDeleteBookmarkDelegate = new EndOperationDelegate(this.OnEndDeleteBookmark);
            }
            if ((this.onDeleteBookmarkCompletedDelegate == null)) {
                this.onDeleteBookmarkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteBookmarkCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteBookmarkDelegate, new object[] {
                        Bookmarks}, this.onEndDeleteBookmarkDelegate, this.onDeleteBookmarkCompletedDelegate, userState);
        }
    }
}
