/*
 * Extends the XMLDB SOAP client so each request goes through CookieMonster.ConfigRequest and each
 * response through ConsumeResponse, once InitCookieMonster has set the field.
 */
namespace com.evvitec.SoapClient
{
	using System;
	using System.Web;
	using System.Web.Services.Protocols;
	using System.Web.Services;
	using System.Xml.Serialization;
	using System.Net;

	using evsatia;

	internal class Xmldb : evsatia.EvviTecXmldb.EvviTecXMLDB
	{
		/// <summary>
		/// Stays null until InitCookieMonster runs, and the null checks below then leave requests
		/// and responses untouched.
		/// </summary>
		private proxy.CookieMonster cookieMonster = null;

		internal void InitCookieMonster(proxy.PipelinePilotSession session)
		{
			cookieMonster = new proxy.CookieMonster(session);
		}

		protected override WebRequest GetWebRequest(Uri uri)
		{
			WebRequest request = base.GetWebRequest(uri);
			if(cookieMonster != null)
			{
				cookieMonster.ConfigRequest(request);
			}
			return request;
		}

		protected override WebResponse GetWebResponse(WebRequest request)
		{
			WebResponse response = base.GetWebResponse(request);
			if(cookieMonster != null)
			{
				cookieMonster.ConsumeResponse(response);
			}
			return response;
		}
	}
}
