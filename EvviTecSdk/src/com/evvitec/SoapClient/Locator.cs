/*
 * Wraps the generated locator so each web request it creates is passed to a CookieMonster's
 * ConfigRequest, and each response to its ConsumeResponse. Until InitCookieMonster is called,
 * requests and responses pass through unchanged.
 */
using com.evvitec.proxy;
using evsatia.EvviTecLocator;
using System;

namespace com.evvitec.SoapClient {

    class Locator : EvviTecLocator {

        CookieMonster cookieMonster = null;

        public Locator() : base() {}

        /// <summary>
        /// A later call keeps the existing CookieMonster and only swaps in the new session.
        /// </summary>
        internal void InitCookieMonster(PipelinePilotSession session) {
            if (cookieMonster == null)
                cookieMonster = new CookieMonster(session);
            else
                cookieMonster.SetSession(session);
        }

        protected override System.Net.WebRequest GetWebRequest(Uri uri) {
            System.Net.WebRequest req = base.GetWebRequest(uri);
            if (cookieMonster != null)
                cookieMonster.ConfigRequest(req);
            return req;
        }

        protected override System.Net.WebResponse GetWebResponse(System.Net.WebRequest request) {
            System.Net.WebResponse resp = base.GetWebResponse(request);
            if (cookieMonster != null)
                cookieMonster.ConsumeResponse(resp);
            return resp;
        }
    }
}
