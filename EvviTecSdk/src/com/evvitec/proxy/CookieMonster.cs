using System.Net;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace com.evvitec.proxy
{
	/// <summary>
	/// CookieMonster attaches the session header and cookies to an
	/// outgoing SOAP request, and collects the cookies returned by
	/// the server when GSSAPI authentication is used.
	/// 
	/// The methods to be used here are ConfigRequest and ConsumeResponse.
	/// </summary>
	internal class CookieMonster 
	{
        internal const string XPILOTSESSION = "X-Pilot-Session";
 
		private PipelinePilotSession session;
		
		internal CookieMonster(PipelinePilotSession session) 
		{
			SetSession(session);
		}
		
		internal void  SetSession(PipelinePilotSession session) 
		{
			this.session = session;
        }

		/// <summary>
		/// Does nothing when the request or the session is null.
		/// </summary>
		internal void  ConfigRequest(WebRequest request) 
		{
			if(request != null) 
			{
				if(session != null) 
				{
					if(session.UseGSSAPI)
					{
						// Sends the current Windows credentials and allows the server to delegate
						// them onward.
						request.UseDefaultCredentials = true;
						request.ImpersonationLevel = System.Security.Principal.TokenImpersonationLevel.Delegation;
					}

                    // Only Http requests give access to the CookieContainer
					HttpWebRequest httpRequest = request as HttpWebRequest;
					if(httpRequest != null)
					{
						// This sets the ServicePoint shared by all requests to the host, so every
						// later request to that host also skips Expect: 100-continue.
						httpRequest.ServicePoint.Expect100Continue = false;
						// The session's container object is shared, so cookies gathered by one
						// request are sent with the next.
						httpRequest.CookieContainer = session.Cookies;
						httpRequest.Headers.Add(XPILOTSESSION, session.SessionID);
					}
				}
			}
		}

		/// <summary>
		/// Cookies are collected only under GSSAPI, and the container is created on first use.
		/// </summary>
		internal void  ConsumeResponse(WebResponse response) 
		{
			if(response != null)
			{
            	if(session != null && session.UseGSSAPI) 
				{
					HttpWebResponse httpResponse = response as HttpWebResponse;
                	if(httpResponse != null && httpResponse.Cookies.Count > 0) 
                	{
                    	if(session.Cookies == null) 
						{
                        	session.Cookies = new CookieContainer();
                    	}
                    	session.Cookies.Add(httpResponse.Cookies);
                	}
            	}
			} 
		}
	}
}
