namespace evsatia.EvviTecLocator
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://evvitec.com/soap")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ServerInfo {
        
        private int serverApiVersionField;
        
        private string serverVersionField;
        
        private VersionComparison versionComparisonEnumField;
        
        private VersionCompatibility clientCompatibleEnumField;
        
        private bool clientInstallDownloadsPermittedField;
        
        /// <remarks/>
        public int serverApiVersion {
            get {
                return this.serverApiVersionField;
            }
            set {
                this.serverApiVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string serverVersion {
            get {
                return this.serverVersionField;
            }
            set {
                this.serverVersionField = value;
            }
        }
        
        /// <remarks/>
        public VersionComparison versionComparisonEnum {
            get {
                return this.versionComparisonEnumField;
            }
            set {
                this.versionComparisonEnumField = value;
            }
        }
        
        /// <remarks/>
        public VersionCompatibility clientCompatibleEnum {
            get {
                return this.clientCompatibleEnumField;
            }
            set {
                this.clientCompatibleEnumField = value;
            }
        }
        
        /// <remarks/>
        public bool clientInstallDownloadsPermitted {
            get {
                return this.clientInstallDownloadsPermittedField;
            }
            set {
                this.clientInstallDownloadsPermittedField = value;
            }
        }
    }
}
