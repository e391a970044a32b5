namespace evsatia.EvviTecFile {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(FileData))]
    [System.Web.Services.WebServiceBindingAttribute(Name="EvviTecFileBinding", Namespace="http://evvitec.com/soap/evvitec.wsdl")]
    public class EvviTecFile : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ListMethodsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEvviTecRootOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFolderContentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DoesFileExistOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFileInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateDirectoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHWAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback MoveFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback CopyFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShortcutsOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindRelativeDataPathOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindAbsoluteDataPathOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadFileZippedOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownloadFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownloadFileZippedOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownloadPartialFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownloadPartialFileZippedOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public EvviTecFile() {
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
        public event ListMethodsCompletedEventHandler ListMethodsCompleted;
        
        /// <remarks/>
        public event GetEvviTecRootCompletedEventHandler GetEvviTecRootCompleted;
        
        /// <remarks/>
        public event GetFolderContentsCompletedEventHandler GetFolderContentsCompleted;
        
        /// <remarks/>
        public event DoesFileExistCompletedEventHandler DoesFileExistCompleted;
        
        /// <remarks/>
        public event GetFileInfoCompletedEventHandler GetFileInfoCompleted;
        
        /// <remarks/>
        public event DeleteFileCompletedEventHandler DeleteFileCompleted;
        
        /// <remarks/>
        public event CreateDirectoryCompletedEventHandler CreateDirectoryCompleted;
        
        /// <remarks/>
        public event CreateFileCompletedEventHandler CreateFileCompleted;
        
        /// <remarks/>
        public event GetHWAddressCompletedEventHandler GetHWAddressCompleted;
        
        /// <remarks/>
        public event MoveFileCompletedEventHandler MoveFileCompleted;
        
        /// <remarks/>
        public event CopyFileCompletedEventHandler CopyFileCompleted;
        
        /// <remarks/>
        public event GetShortcutsCompletedEventHandler GetShortcutsCompleted;
        
        /// <remarks/>
        public event FindRelativeDataPathCompletedEventHandler FindRelativeDataPathCompleted;
        
        /// <remarks/>
        public event FindAbsoluteDataPathCompletedEventHandler FindAbsoluteDataPathCompleted;
        
        /// <remarks/>
        public event UploadFileCompletedEventHandler UploadFileCompleted;
        
        /// <remarks/>
        public event UploadFileZippedCompletedEventHandler UploadFileZippedCompleted;
        
        /// <remarks/>
        public event DownloadFileCompletedEventHandler DownloadFileCompleted;
        
        /// <remarks/>
        public event DownloadFileZippedCompletedEventHandler DownloadFileZippedCompleted;
        
        /// <remarks/>
        public event DownloadPartialFileCompletedEventHandler DownloadPartialFileCompleted;
        
        /// <remarks/>
        public event DownloadPartialFileZippedCompletedEventHandler DownloadPartialFileZippedCompleted;
        
        /// <remarks/>
        [evsatia.SoapFaultExtension]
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
            if ((this.ListMethodsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListMethodsCompleted(this, new ListMethodsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [evsatia.SoapFaultExtension]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("param1")]
        public string GetEvviTecRoot(string sessionID) {
            object[] results = this.Invoke("GetEvviTecRoot", new object[] {
                        sessionID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetEvviTecRoot(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEvviTecRoot", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetEvviTecRoot(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetEvviTecRootAsync(string sessionID) {
            this.GetEvviTecRootAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetEvviTecRootAsync(string sessionID, object userState) {
            if ((this.GetEvviTecRootOperationCompleted == null)) {
                this.GetEvviTecRootOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEvviTecRootOperationCompleted);
            }
            this.InvokeAsync("GetEvviTecRoot", new object[] {
                        sessionID}, this.GetEvviTecRootOperationCompleted, userState);
        }
        
        private void OnGetEvviTecRootOperationCompleted(object arg) {
            if ((this.GetEvviTecRootCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEvviTecRootCompleted(this, new GetEvviTecRootCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [evsatia.SoapFaultExtension]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("folderContents")]
        public FileData[] GetFolderContents(string sessionID, string folderPath) {
            object[] results = this.Invoke("GetFolderContents", new object[] {
                        sessionID,
                        folderPath});
            return ((FileData[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetFolderContents(string sessionID, string folderPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFolderContents", new object[] {
                        sessionID,
                        folderPath}, callback, asyncState);
        }
        
        /// <remarks/>
        public FileData[] EndGetFolderContents(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FileData[])(results[0]));
        }
        
        /// <remarks/>
        public void GetFolderContentsAsync(string sessionID, string folderPath) {
            this.GetFolderContentsAsync(sessionID, folderPath, null);
        }
        
        /// <remarks/>
        public void GetFolderContentsAsync(string sessionID, string folderPath, object userState) {
            if ((this.GetFolderContentsOperationCompleted == null)) {
                this.GetFolderContentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFolderContentsOperationCompleted);
            }
            this.InvokeAsync("GetFolderContents", new object[] {
                        sessionID,
                        folderPath}, this.GetFolderContentsOperationCompleted, userState);
        }
        
        private void OnGetFolderContentsOperationCompleted(object arg) {
            if ((this.GetFolderContentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFolderContentsCompleted(this, new GetFolderContentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [evsatia.SoapFaultExtension]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool DoesFileExist(string sessionID, string folderPath) {
            object[] results = this.Invoke("DoesFileExist", new object[] {
                        sessionID,
                        folderPath});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDoesFileExist(string sessionID, string folderPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DoesFileExist", new object[] {
                        sessionID,
                        folderPath}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndDoesFileExist(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DoesFileExistAsync(string sessionID, string folderPath) {
            this.DoesFileExistAsync(sessionID, folderPath, null);
        }
        
        /// <remarks/>
        public void DoesFileExistAsync(string sessionID, string folderPath, object userState) {
            if ((this.DoesFileExistOperationCompleted == null)) {
                this.DoesFileExistOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoesFileExistOperationCompleted);
            }
            this.InvokeAsync("DoesFileExist", new object[] {
                        sessionID,
                        folderPath}, this.DoesFileExistOperationCompleted, userState);
        }
        
        private void OnDoesFileExistOperationCompleted(object arg) {
            if ((this.DoesFileExistCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DoesFileExistCompleted(this, new DoesFileExistCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [evsatia.SoapFaultExtension]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("type")]
        public int GetFileInfo(string sessionID, string filePath) {
            object[] results = this.Invoke("GetFileInfo", new object[] {
                        sessionID,
                        filePath});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetFileInfo(string sessionID, string filePath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFileInfo", new object[] {
                        sessionID,
                        filePath}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndGetFileInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetFileInfoAsync(string sessionID, string filePath) {
            this.GetFileInfoAsync(sessionID, filePath, null);
        }
        
        /// <remarks/>
        public void GetFileInfoAsync(string sessionID, string filePath, object userState) {
            if ((this.GetFileInfoOperationCompleted == null)) {
                this.GetFileInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFileInfoOperationCompleted);
            }
            this.InvokeAsync("GetFileInfo", new object[] {
                        sessionID,
                        filePath}, this.GetFileInfoOperationCompleted, userState);
        }
        
        private void OnGetFileInfoOperationCompleted(object arg) {
            if ((this.GetFileInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFileInfoCompleted(this, new GetFileInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [evsatia.SoapFaultExtension]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        public void DeleteFile(string sessionID, string filePath) {
            this.Invoke("DeleteFile", new object[] {
                        sessionID,
                        filePath});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteFile(string sessionID, string filePath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteFile", new object[] {
                        sessionID,
                        filePath}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteFile(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteFileAsync(string sessionID, string filePath) {
            this.DeleteFileAsync(sessionID, filePath, null);
        }
        
        /// <remarks/>
        public void DeleteFileAsync(string sessionID, string filePath, object userState) {
            if ((this.DeleteFileOperationCompleted == null)) {
                this.DeleteFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteFileOperationCompleted);
            }
            this.InvokeAsync("DeleteFile", new object[] {
                        sessionID,
                        filePath}, this.DeleteFileOperationCompleted, userState);
        }
        
        private void OnDeleteFileOperationCompleted(object arg) {
            if ((this.DeleteFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [evsatia.SoapFaultExtension]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        public void CreateDirectory(string sessionID, string directoryPath) {
            this.Invoke("CreateDirectory", new object[] {
                        sessionID,
                        directoryPath});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateDirectory(string sessionID, string directoryPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateDirectory", new object[] {
                        sessionID,
                        directoryPath}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndCreateDirectory(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void CreateDirectoryAsync(string sessionID, string directoryPath) {
            this.CreateDirectoryAsync(sessionID, directoryPath, null);
        }
        
        /// <remarks/>
        public void CreateDirectoryAsync(string sessionID, string directoryPath, object userState) {
            if ((this.CreateDirectoryOperationCompleted == null)) {
                this.CreateDirectoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateDirectoryOperationCompleted);
            }
            this.InvokeAsync("CreateDirectory", new object[] {
                        sessionID,
                        directoryPath}, this.CreateDirectoryOperationCompleted, userState);
        }
        
        private void OnCreateDirectoryOperationCompleted(object arg) {
            if ((this.CreateDirectoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateDirectoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [evsatia.SoapFaultExtension]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        public void CreateFile(string sessionID, string filePath) {
            this.Invoke("CreateFile", new object[] {
                        sessionID,
                        filePath});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateFile(string sessionID, string filePath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateFile", new object[] {
                        sessionID,
                        filePath}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndCreateFile(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void CreateFileAsync(string sessionID, string filePath) {
            this.CreateFileAsync(sessionID, filePath, null);
        }
        
        /// <remarks/>
        public void CreateFileAsync(string sessionID, string filePath, object userState) {
            if ((this.CreateFileOperationCompleted == null)) {
                this.CreateFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateFileOperationCompleted);
            }
            this.InvokeAsync("CreateFile", new object[] {
                        sessionID,
                        filePath}, this.CreateFileOperationCompleted, userState);
        }
        
        private void OnCreateFileOperationCompleted(object arg) {
            if ((this.CreateFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [evsatia.SoapFaultExtension]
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
            if ((this.GetHWAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHWAddressCompleted(this, new GetHWAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [evsatia.SoapFaultExtension]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        public void MoveFile(string sessionID, string curFilePath, string newFilePath) {
            this.Invoke("MoveFile", new object[] {
                        sessionID,
                        curFilePath,
                        newFilePath});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMoveFile(string sessionID, string curFilePath, string newFilePath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MoveFile", new object[] {
                        sessionID,
                        curFilePath,
                        newFilePath}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndMoveFile(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void MoveFileAsync(string sessionID, string curFilePath, string newFilePath) {
            this.MoveFileAsync(sessionID, curFilePath, newFilePath, null);
        }
        
        /// <remarks/>
        public void MoveFileAsync(string sessionID, string curFilePath, string newFilePath, object userState) {
            if ((this.MoveFileOperationCompleted == null)) {
                this.MoveFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveFileOperationCompleted);
            }
            this.InvokeAsync("MoveFile", new object[] {
                        sessionID,
                        curFilePath,
                        newFilePath}, this.MoveFileOperationCompleted, userState);
        }
        
        private void OnMoveFileOperationCompleted(object arg) {
            if ((this.MoveFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MoveFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [evsatia.SoapFaultExtension]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        public void CopyFile(string sessionID, string curFilePath, string newFilePath) {
            this.Invoke("CopyFile", new object[] {
                        sessionID,
                        curFilePath,
                        newFilePath});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCopyFile(string sessionID, string curFilePath, string newFilePath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CopyFile", new object[] {
                        sessionID,
                        curFilePath,
                        newFilePath}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndCopyFile(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void CopyFileAsync(string sessionID, string curFilePath, string newFilePath) {
            this.CopyFileAsync(sessionID, curFilePath, newFilePath, null);
        }
        
        /// <remarks/>
        public void CopyFileAsync(string sessionID, string curFilePath, string newFilePath, object userState) {
            if ((this.CopyFileOperationCompleted == null)) {
                this.CopyFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCopyFileOperationCompleted);
            }
            this.InvokeAsync("CopyFile", new object[] {
                        sessionID,
                        curFilePath,
                        newFilePath}, this.CopyFileOperationCompleted, userState);
        }
        
        private void OnCopyFileOperationCompleted(object arg) {
            if ((this.CopyFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CopyFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [evsatia.SoapFaultExtension]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("shortcuts")]
        public string[] GetShortcuts(string sessionID) {
            object[] results = this.Invoke("GetShortcuts", new object[] {
                        sessionID});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetShortcuts(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetShortcuts", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndGetShortcuts(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetShortcutsAsync(string sessionID) {
            this.GetShortcutsAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetShortcutsAsync(string sessionID, object userState) {
            if ((this.GetShortcutsOperationCompleted == null)) {
                this.GetShortcutsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShortcutsOperationCompleted);
            }
            this.InvokeAsync("GetShortcuts", new object[] {
                        sessionID}, this.GetShortcutsOperationCompleted, userState);
        }
        
        private void OnGetShortcutsOperationCompleted(object arg) {
            if ((this.GetShortcutsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetShortcutsCompleted(this, new GetShortcutsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [evsatia.SoapFaultExtension]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("absPath")]
        public string FindRelativeDataPath(string sessionID, string relPath) {
            object[] results = this.Invoke("FindRelativeDataPath", new object[] {
                        sessionID,
                        relPath});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFindRelativeDataPath(string sessionID, string relPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindRelativeDataPath", new object[] {
                        sessionID,
                        relPath}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndFindRelativeDataPath(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void FindRelativeDataPathAsync(string sessionID, string relPath) {
            this.FindRelativeDataPathAsync(sessionID, relPath, null);
        }
        
        /// <remarks/>
        public void FindRelativeDataPathAsync(string sessionID, string relPath, object userState) {
            if ((this.FindRelativeDataPathOperationCompleted == null)) {
                this.FindRelativeDataPathOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindRelativeDataPathOperationCompleted);
            }
            this.InvokeAsync("FindRelativeDataPath", new object[] {
                        sessionID,
                        relPath}, this.FindRelativeDataPathOperationCompleted, userState);
        }
        
        private void OnFindRelativeDataPathOperationCompleted(object arg) {
            if ((this.FindRelativeDataPathCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindRelativeDataPathCompleted(this, new FindRelativeDataPathCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [evsatia.SoapFaultExtension]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("relPath")]
        public string FindAbsoluteDataPath(string sessionID, string absPath) {
            object[] results = this.Invoke("FindAbsoluteDataPath", new object[] {
                        sessionID,
                        absPath});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFindAbsoluteDataPath(string sessionID, string absPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindAbsoluteDataPath", new object[] {
                        sessionID,
                        absPath}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndFindAbsoluteDataPath(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void FindAbsoluteDataPathAsync(string sessionID, string absPath) {
            this.FindAbsoluteDataPathAsync(sessionID, absPath, null);
        }
        
        /// <remarks/>
        public void FindAbsoluteDataPathAsync(string sessionID, string absPath, object userState) {
            if ((this.FindAbsoluteDataPathOperationCompleted == null)) {
                this.FindAbsoluteDataPathOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindAbsoluteDataPathOperationCompleted);
            }
            this.InvokeAsync("FindAbsoluteDataPath", new object[] {
                        sessionID,
                        absPath}, this.FindAbsoluteDataPathOperationCompleted, userState);
        }
        
        private void OnFindAbsoluteDataPathOperationCompleted(object arg) {
            if ((this.FindAbsoluteDataPathCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindAbsoluteDataPathCompleted(this, new FindAbsoluteDataPathCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [evsatia.SoapFaultExtension]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        public void UploadFile(string sessionID, string destinationPath, [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] data, bool append) {
            this.Invoke("UploadFile", new object[] {
                        sessionID,
                        destinationPath,
                        data,
                        append});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUploadFile(string sessionID, string destinationPath, byte[] data, bool append, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UploadFile", new object[] {
                        sessionID,
                        destinationPath,
                        data,
                        append}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUploadFile(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UploadFileAsync(string sessionID, string destinationPath, byte[] data, bool append) {
            this.UploadFileAsync(sessionID, destinationPath, data, append, null);
        }
        
        /// <remarks/>
        public void UploadFileAsync(string sessionID, string destinationPath, byte[] data, bool append, object userState) {
            if ((this.UploadFileOperationCompleted == null)) {
                this.UploadFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadFileOperationCompleted);
            }
            this.InvokeAsync("UploadFile", new object[] {
                        sessionID,
                        destinationPath,
                        data,
                        append}, this.UploadFileOperationCompleted, userState);
        }
        
        private void OnUploadFileOperationCompleted(object arg) {
            if ((this.UploadFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [evsatia.SoapFaultExtension]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        public void UploadFileZipped(string sessionID, string destinationPath, [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] zippedData, bool append) {
            this.Invoke("UploadFileZipped", new object[] {
                        sessionID,
                        destinationPath,
                        zippedData,
                        append});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUploadFileZipped(string sessionID, string destinationPath, byte[] zippedData, bool append, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UploadFileZipped", new object[] {
                        sessionID,
                        destinationPath,
                        zippedData,
                        append}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUploadFileZipped(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UploadFileZippedAsync(string sessionID, string destinationPath, byte[] zippedData, bool append) {
            this.UploadFileZippedAsync(sessionID, destinationPath, zippedData, append, null);
        }
        
        /// <remarks/>
        public void UploadFileZippedAsync(string sessionID, string destinationPath, byte[] zippedData, bool append, object userState) {
            if ((this.UploadFileZippedOperationCompleted == null)) {
                this.UploadFileZippedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadFileZippedOperationCompleted);
            }
            this.InvokeAsync("UploadFileZipped", new object[] {
                        sessionID,
                        destinationPath,
                        zippedData,
                        append}, this.UploadFileZippedOperationCompleted, userState);
        }
        
        private void OnUploadFileZippedOperationCompleted(object arg) {
            if ((this.UploadFileZippedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadFileZippedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [evsatia.SoapFaultExtension]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("data", DataType="base64Binary")]
        public byte[] DownloadFile(string sessionID, string sourcePath) {
            object[] results = this.Invoke("DownloadFile", new object[] {
                        sessionID,
                        sourcePath});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDownloadFile(string sessionID, string sourcePath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DownloadFile", new object[] {
                        sessionID,
                        sourcePath}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndDownloadFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void DownloadFileAsync(string sessionID, string sourcePath) {
            this.DownloadFileAsync(sessionID, sourcePath, null);
        }
        
        /// <remarks/>
        public void DownloadFileAsync(string sessionID, string sourcePath, object userState) {
            if ((this.DownloadFileOperationCompleted == null)) {
                this.DownloadFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDownloadFileOperationCompleted);
            }
            this.InvokeAsync("DownloadFile", new object[] {
                        sessionID,
                        sourcePath}, this.DownloadFileOperationCompleted, userState);
        }
        
        private void OnDownloadFileOperationCompleted(object arg) {
            if ((this.DownloadFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DownloadFileCompleted(this, new DownloadFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [evsatia.SoapFaultExtension]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("zippedData", DataType="base64Binary")]
        public byte[] DownloadFileZipped(string sessionID, string sourcePath) {
            object[] results = this.Invoke("DownloadFileZipped", new object[] {
                        sessionID,
                        sourcePath});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDownloadFileZipped(string sessionID, string sourcePath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DownloadFileZipped", new object[] {
                        sessionID,
                        sourcePath}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndDownloadFileZipped(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void DownloadFileZippedAsync(string sessionID, string sourcePath) {
            this.DownloadFileZippedAsync(sessionID, sourcePath, null);
        }
        
        /// <remarks/>
        public void DownloadFileZippedAsync(string sessionID, string sourcePath, object userState) {
            if ((this.DownloadFileZippedOperationCompleted == null)) {
                this.DownloadFileZippedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDownloadFileZippedOperationCompleted);
            }
            this.InvokeAsync("DownloadFileZipped", new object[] {
                        sessionID,
                        sourcePath}, this.DownloadFileZippedOperationCompleted, userState);
        }
        
        private void OnDownloadFileZippedOperationCompleted(object arg) {
            if ((this.DownloadFileZippedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DownloadFileZippedCompleted(this, new DownloadFileZippedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [evsatia.SoapFaultExtension]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("data", DataType="base64Binary")]
        public byte[] DownloadPartialFile(string sessionID, string sourcePath, long startPosition) {
            object[] results = this.Invoke("DownloadPartialFile", new object[] {
                        sessionID,
                        sourcePath,
                        startPosition});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDownloadPartialFile(string sessionID, string sourcePath, long startPosition, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DownloadPartialFile", new object[] {
                        sessionID,
                        sourcePath,
                        startPosition}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndDownloadPartialFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void DownloadPartialFileAsync(string sessionID, string sourcePath, long startPosition) {
            this.DownloadPartialFileAsync(sessionID, sourcePath, startPosition, null);
        }
        
        /// <remarks/>
        public void DownloadPartialFileAsync(string sessionID, string sourcePath, long startPosition, object userState) {
            if ((this.DownloadPartialFileOperationCompleted == null)) {
                this.DownloadPartialFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDownloadPartialFileOperationCompleted);
            }
            this.InvokeAsync("DownloadPartialFile", new object[] {
                        sessionID,
                        sourcePath,
                        startPosition}, this.DownloadPartialFileOperationCompleted, userState);
        }
        
        private void OnDownloadPartialFileOperationCompleted(object arg) {
            if ((this.DownloadPartialFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DownloadPartialFileCompleted(this, new DownloadPartialFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [evsatia.SoapFaultExtension]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("zippedData", DataType="base64Binary")]
        public byte[] DownloadPartialFileZipped(string sessionID, string sourcePath, long startPosition) {
            object[] results = this.Invoke("DownloadPartialFileZipped", new object[] {
                        sessionID,
                        sourcePath,
                        startPosition});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDownloadPartialFileZipped(string sessionID, string sourcePath, long startPosition, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DownloadPartialFileZipped", new object[] {
                        sessionID,
                        sourcePath,
                        startPosition}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndDownloadPartialFileZipped(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void DownloadPartialFileZippedAsync(string sessionID, string sourcePath, long startPosition) {
            this.DownloadPartialFileZippedAsync(sessionID, sourcePath, startPosition, null);
        }
        
        /// <remarks/>
        public void DownloadPartialFileZippedAsync(string sessionID, string sourcePath, long startPosition, object userState) {
            if ((this.DownloadPartialFileZippedOperationCompleted == null)) {
                this.DownloadPartialFileZippedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDownloadPartialFileZippedOperationCompleted);
            }
            this.InvokeAsync("DownloadPartialFileZipped", new object[] {
                        sessionID,
                        sourcePath,
                        startPosition}, this.DownloadPartialFileZippedOperationCompleted, userState);
        }
        
        private void OnDownloadPartialFileZippedOperationCompleted(object arg) {
            if ((this.DownloadPartialFileZippedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DownloadPartialFileZippedCompleted(this, new DownloadPartialFileZippedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
