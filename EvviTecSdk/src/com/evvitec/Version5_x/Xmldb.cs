/*
 * Implements IXmldb through SoapClient.Xmldb. Each method forwards its arguments after the session
 * ID set at construction, and component info is wrapped together with a reference to this wrapper.
 */
using com.evvitec.Abstracts;
using com.evvitec.SoapClient;
using com.evvitec.proxy;

namespace com.evvitec.Version5_x
{
	internal class Xmldb:IXmldb
	{
		private SoapClient.Xmldb xmldb;
		private string m_sessionID;
		internal Xmldb( string endpoint, string sessionID )
		{
			// InitCookieMonster is never called on this private client, so its request and
			// response hooks leave messages unchanged.
			xmldb = new SoapClient.Xmldb();
			xmldb.Url = endpoint;
			m_sessionID = sessionID;
		}
		internal override string[] GetCalculableProperties()
		{
			return xmldb.GetCalculableProperties( m_sessionID );
		}
		internal override void CreateFolder( string folder )
		{
			xmldb.CreateFolder( m_sessionID, folder );
		}
		internal override void DeleteFolder( string folder )
		{
			// The service's third argument is always passed as true.
			xmldb.DeleteFolder( m_sessionID, folder, true );
		}
		internal override void MoveFolder( string oldLocation, string newLocation )
		{
			xmldb.MoveFolder( m_sessionID, oldLocation, newLocation );
		}
		internal override void MoveComponent( string oldLocation, string newLocation )
		{
			xmldb.MoveComponent( m_sessionID, oldLocation, newLocation );
		}
		internal override string FindComponentPath( string componentName )
		{
			return xmldb.FindComponentPath( m_sessionID, componentName );
		}
		internal override string[] GetComponentNames( string folder )
		{
			return xmldb.GetComponentNames( m_sessionID, folder );
		}
		internal override string[] GetFolderNames( string folder )
		{
			return xmldb.GetFolderNames( m_sessionID, folder );
		}
		internal override proxy.ComponentInfo GetComponentInfo( string componentName )
		{
			// Passing this lets the ComponentInfo hold a reference to this Xmldb.
			return new proxy.ComponentInfo( xmldb.GetComponentInfo( m_sessionID, componentName ), this );
		}
		internal override string FindUser()
		{
			return xmldb.FindUser( m_sessionID );
		}
	}
}
