namespace evsatia.EvviTecLocator {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://evvitec.com/soap")]
    public enum VersionCompatibility {

        /// <remarks/>
        CompatibilityFalse,

        /// <remarks/>
        CompatibilityTrue,
    }
}
