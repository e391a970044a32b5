namespace evsatia.Version4_5_Runner {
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
    [System.Web.Services.WebServiceBindingAttribute(Name="EvviTecRunnerBinding", Namespace="http://evvitec.com/soap/evvitec.wsdl")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ParameterValue))]
    public class EvviTecRunner : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public EvviTecRunner() {
            this.Url = "http://evvitec.com/soap";
        }
        
        /// <remarks/>
        [evsatia.SoapFaultExtension]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("jobID")]
        public string LaunchProtocol(string sessionID, string protocolName, ParameterValue[] parameters) {
            object[] results = this.Invoke("LaunchProtocol", new object[] {
                        sessionID,
                        protocolName,
                        parameters});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [evsatia.SoapFaultExtension]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        public void StopJob(string sessionID, string jobID) {
            this.Invoke("StopJob", new object[] {
                        sessionID,
                        jobID});
        }
        
        /// <remarks/>
        [evsatia.SoapFaultExtension]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("status")]
        public int GetJobStatus(string sessionID, string jobID) {
            object[] results = this.Invoke("GetJobStatus", new object[] {
                        sessionID,
                        jobID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [evsatia.SoapFaultExtension]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public JobData GetJobStatistics(string sessionID, string jobID, string hint) {
            object[] results = this.Invoke("GetJobStatistics", new object[] {
                        sessionID,
                        jobID,
                        hint});
            return ((JobData)(results[0]));
        }
        
        /// <remarks/>
        [evsatia.SoapFaultExtension]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public JobErrors GetJobErrors(string sessionID, string jobID) {
            object[] results = this.Invoke("GetJobErrors", new object[] {
                        sessionID,
                        jobID});
            return ((JobErrors)(results[0]));
        }
        
        /// <remarks/>
        [evsatia.SoapFaultExtension]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public JobInfoDetail GetJobInfo(string sessionID, string jobID) {
            object[] results = this.Invoke("GetJobInfo", new object[] {
                        sessionID,
                        jobID});
            return ((JobInfoDetail)(results[0]));
        }
        
        /// <remarks/>
        [evsatia.SoapFaultExtension]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        [return: System.Xml.Serialization.SoapElementAttribute("runResults")]
        public ParameterValue[] GetJobResults(string sessionID, string jobID) {
            object[] results = this.Invoke("GetJobResults", new object[] {
                        sessionID,
                        jobID});
            return ((ParameterValue[])(results[0]));
        }
        
        /// <remarks/>
        [evsatia.SoapFaultExtension]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://evvitec.com/soap", ResponseNamespace="http://evvitec.com/soap")]
        public void ReleaseJob(string sessionID, string jobID) {
            this.Invoke("ReleaseJob", new object[] {
                        sessionID,
                        jobID});
        }
    }
}
