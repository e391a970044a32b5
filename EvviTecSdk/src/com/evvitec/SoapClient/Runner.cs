using System;
using System.Net;
using evsatia.EvviTecRunner;

namespace com.evvitec.SoapClient
{
    /// <summary>
    /// Proxy subclass that threads the session's cookies through every SOAP call by hooking request
    /// creation and response retrieval.
    /// </summary>
    class Runner:EvviTecRunner
    {
        /// <summary>
        /// Stays null until InitCookieMonster is called; calls made before that go out without
        /// session cookies.
        /// </summary>
        private com.evvitec.proxy.CookieMonster cookieMonster = null;

        internal void InitCookieMonster(com.evvitec.proxy.PipelinePilotSession session) {
            cookieMonster = new com.evvitec.proxy.CookieMonster(session);
        }
        /// <summary>
        /// Configures the HTTPRequest used to perform the Soap request to the serve
        /// </summary>
        /// <param name="uri"> Server path </param>
        protected override System.Net.WebRequest GetWebRequest(Uri uri) {
            WebRequest webRequest = base.GetWebRequest(uri);
            // Without this check, calls made before InitCookieMonster would throw.
            if (cookieMonster != null) {
                cookieMonster.ConfigRequest(webRequest);
            }
            return webRequest;
        }
        /// <summary>
        /// Configures the HTTPResponse of the Soap request from the serve
        /// </summary>
        /// <param name="request">HTTPRequest of the Soap call</param>
        protected override System.Net.WebResponse GetWebResponse(WebRequest request) {
            // Cookies are read only after the base call returns a response.
            WebResponse webResponse = base.GetWebResponse(request);
            if (cookieMonster != null) {
                cookieMonster.ConsumeResponse(webResponse);
            }
            return webResponse;
        }
    }
}
