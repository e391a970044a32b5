namespace evsatia.Version4_5_File {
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
    [System.Web.Services.WebServiceBindingAttribute(Name="EvviTecFileBinding", Namespace="http://evvitec.com/soap/evvitec.wsdl")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(FileData))]
    public class EvviTecFile : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public EvviTecFile() {
            this.Url = "http://evvitec.com/soap";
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
        [evsatia.SoapFaultExtension]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        public void DeleteFile(string sessionID, string filePath) {
            this.Invoke("DeleteFile", new object[] {
                        sessionID,
                        filePath});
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
        [evsatia.SoapFaultExtension]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("data", DataType="base64Binary")]
        public byte[] DownloadFile(string sessionID, string sourcePath) {
            object[] results = this.Invoke("DownloadFile", new object[] {
                        sessionID,
                        sourcePath});
            return ((byte[])(results[0]));
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://evvitec.com/soap")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FileData {
        private string nameField;

        private bool isFolderField;

        private string sizeField;

        private string lastModifiedField;

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        /// <remarks/>
        public bool isFolder {
            get {
                return this.isFolderField;
            }
            set {
                this.isFolderField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string lastModified {
            get {
                return this.lastModifiedField;
            }
            set {
                this.lastModifiedField = value;
            }
        }
    }
}
