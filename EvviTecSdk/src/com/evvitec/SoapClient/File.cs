/*
 * Subclasses the file proxy so that each web request and response passes through a handler built
 * from a session, once InitCookieMonster has been called. Until then, requests and responses pass
 * through unchanged.
 */
using System;
using System.IO;
using System.Net;
using com.evvitec.proxy;
using evsatia.EvviTecFile;

namespace com.evvitec.SoapClient
{
	internal class File : evsatia.EvviTecFile.EvviTecFile
	{
		private CookieMonster		cookieMonster;

		internal void InitCookieMonster(PipelinePilotSession session)
		{
			this.cookieMonster = new CookieMonster(session);
		}
		protected override WebRequest GetWebRequest(Uri uri)
		{
			WebRequest request = base.GetWebRequest(uri);
			if (this.cookieMonster != null)
				this.cookieMonster.ConfigRequest(request);
			return (request);
		}
		protected override WebResponse GetWebResponse(WebRequest request)
		{
			// The response goes to the handler before it is returned to the caller.
			WebResponse response = base.GetWebResponse(request);
			if (this.cookieMonster != null)
				this.cookieMonster.ConsumeResponse(response);
			return (response);
		}
	}
}
