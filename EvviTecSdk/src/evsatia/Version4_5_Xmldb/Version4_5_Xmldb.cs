namespace evsatia.Version4_5_Xmldb {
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
    [System.Web.Services.WebServiceBindingAttribute(Name="EvviTecXMLDBBinding", Namespace="http://evvitec.com/soap/evvitec.wsdl")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ParameterInfo))]
    public class EvviTecXMLDB : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public EvviTecXMLDB() {
            this.Url = "http://evvitec.com/soap";
        }
        
        /// <remarks/>
        [evsatia.SoapFaultExtension]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("properties")]
        public string[] GetCalculableProperties(string sessionID) {
            object[] results = this.Invoke("GetCalculableProperties", new object[] {
                        sessionID});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [evsatia.SoapFaultExtension]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        public void CreateFolder(string sessionID, string folder) {
            this.Invoke("CreateFolder", new object[] {
                        sessionID,
                        folder});
        }
        
        /// <remarks/>
        [evsatia.SoapFaultExtension]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        public void DeleteFolder(string sessionID, string folder, bool recursive) {
            this.Invoke("DeleteFolder", new object[] {
                        sessionID,
                        folder,
                        recursive});
        }
        
        /// <remarks/>
        [evsatia.SoapFaultExtension]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        public void MoveFolder(string sessionID, string oldLocation, string newLocation) {
            this.Invoke("MoveFolder", new object[] {
                        sessionID,
                        oldLocation,
                        newLocation});
        }
        
        /// <remarks/>
        [evsatia.SoapFaultExtension]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        public void MoveComponent(string sessionID, string oldLocation, string newLocation) {
            this.Invoke("MoveComponent", new object[] {
                        sessionID,
                        oldLocation,
                        newLocation});
        }
        
        /// <remarks/>
        [evsatia.SoapFaultExtension]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("path")]
        public string FindComponentPath(string sessionID, string componentName) {
            object[] results = this.Invoke("FindComponentPath", new object[] {
                        sessionID,
                        componentName});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [evsatia.SoapFaultExtension]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("names")]
        public string[] GetComponentNames(string sessionID, string folder) {
            object[] results = this.Invoke("GetComponentNames", new object[] {
                        sessionID,
                        folder});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [evsatia.SoapFaultExtension]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("names")]
        public string[] GetFolderNames(string sessionID, string folder) {
            object[] results = this.Invoke("GetFolderNames", new object[] {
                        sessionID,
                        folder});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [evsatia.SoapFaultExtension]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ComponentInfo GetComponentInfo(string sessionID, string componentName) {
            object[] results = this.Invoke("GetComponentInfo", new object[] {
                        sessionID,
                        componentName});
            return ((ComponentInfo)(results[0]));
        }
        
        /// <remarks/>
        [evsatia.SoapFaultExtension]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("user")]
        public string FindUser(string sessionID) {
            object[] results = this.Invoke("FindUser", new object[] {
                        sessionID});
            return ((string)(results[0]));
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://evvitec.com/soap")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ComponentInfo {
        private string fullNameField;

        private string descriptionField;

        private string usageField;

        private string commentField;

        private ParameterInfo[] parametersField;

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string fullName {
            get {
                return this.fullNameField;
            }
            set {
                this.fullNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string usage {
            get {
                return this.usageField;
            }
            set {
                this.usageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public ParameterInfo[] parameters {
            get {
                return this.parametersField;
            }
            set {
                this.parametersField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://evvitec.com/soap")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ParameterInfo {
        private string nameField;

        private string typeField;

        private string classField;

        private string helpField;

        private string[] valuesField;

        private string[] legalValuesField;

        private bool requiredField;

        private bool multipleSelectField;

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
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string @class {
            get {
                return this.classField;
            }
            set {
                this.classField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string help {
            get {
                return this.helpField;
            }
            set {
                this.helpField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string[] values {
            get {
                return this.valuesField;
            }
            set {
                this.valuesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string[] legalValues {
            get {
                return this.legalValuesField;
            }
            set {
                this.legalValuesField = value;
            }
        }

        /// <remarks/>
        public bool required {
            get {
                return this.requiredField;
            }
            set {
                this.requiredField = value;
            }
        }

        /// <remarks/>
        public bool multipleSelect {
            get {
                return this.multipleSelectField;
            }
            set {
                this.multipleSelectField = value;
            }
        }
    }
}
