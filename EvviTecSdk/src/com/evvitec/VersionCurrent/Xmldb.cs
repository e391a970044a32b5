/*
 * Forwards folder, component and protocol queries to the generated SOAP xmldb client, sending with
 * each call the session ID captured at construction. When the session uses GSSAPI, the session ID
 * is replaced by an empty string and the client's cookie handling is set up instead. Component
 * lookups are wrapped in ComponentInfo objects that receive this wrapper, while the other results
 * are returned as the client gives them.
 */
namespace com.evvitec.VersionCurrent
{
	using System;

	using com.evvitec.proxy;
	using com.evvitec.Abstracts;

using evsatia;

	internal class Xmldb : IXmldb
	{
		private com.evvitec.SoapClient.Xmldb xmldb;
		private String m_sessionID;

		internal Xmldb(String endpoint, PipelinePilotSession session)
		{
			this.xmldb = new com.evvitec.SoapClient.Xmldb();
			this.xmldb.Url=endpoint;
			this.m_sessionID = session.SessionID;
			if(session.UseGSSAPI)
			{
				// Under GSSAPI every call sends an empty session ID, and the cookie state set up
				// on the next line is used instead.
				this.m_sessionID = "";
				this.xmldb.InitCookieMonster(session);
			}
		}

		internal override String[] GetCalculableProperties()
		{
			return this.xmldb.GetCalculableProperties(this.m_sessionID);
		}

		internal override void CreateFolder(String folder)
		{
			this.xmldb.CreateFolder(this.m_sessionID, folder);
		}

		internal override void DeleteFolder(String folder)
		{
			// The fixed true argument is sent on each delete, so callers cannot choose otherwise.
			this.xmldb.DeleteFolder(this.m_sessionID, folder, true);
		}

		internal override void MoveFolder(String oldLocation, String newLocation)
		{
			this.xmldb.MoveFolder(this.m_sessionID, oldLocation, newLocation);
		}


		internal override void MoveComponent(String oldLocation, String newLocation)
		{
			this.xmldb.MoveComponent(this.m_sessionID, oldLocation, newLocation);
		}

		internal override String FindComponentPath(String componentName)
		{
			return this.xmldb.FindComponentPath(this.m_sessionID, componentName);
		}

		internal override String[] GetComponentNames(String folder)
		{
			return this.xmldb.GetComponentNames(this.m_sessionID, folder);
		}

		internal override String[] GetProtocolNames(String folder)
		{
			return this.xmldb.GetProtocolNames(this.m_sessionID, folder, -1);
		}

		internal override String[] GetFolderNames(String folder)
		{
			return this.xmldb.GetFolderNames(this.m_sessionID, folder);
		}

		internal override ComponentInfo GetComponentInfo(String componentName)
		{
			// Passing this gives the ComponentInfo an Xmldb to call back through, which
			// Runner.GetJobComponentInfo does not supply.
			return new ComponentInfo(this.xmldb.GetComponentInfo(this.m_sessionID, componentName), this);
		}

		internal override ComponentInfo GetComponentInfoWithGroups(String componentName)
		{
			return new ComponentInfo(this.xmldb.GetComponentInfo2(this.m_sessionID, componentName, 0), this);
		}

		internal override evsatia.EvviTecXmldb.ParameterInfo2 getParameterByName(String componentName, String parameterName, int flags)
		{
			return this.xmldb.FindParameterInfo2(this.m_sessionID, componentName, parameterName, flags);
		}

		internal override String GetXmldbContentsRecursive(String folder)
		{
			// The constant 1 is the only value sent here, whatever folder is asked for.
			return this.xmldb.GetXMLDBFolderContents(this.m_sessionID, folder, 1);
		}

		internal override string FindUser()
		{
			return this.xmldb.FindUser(this.m_sessionID);
		}

	}
}
