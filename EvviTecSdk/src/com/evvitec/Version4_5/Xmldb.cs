/*
 * Implements IXmldb for the 4.5 XMLDB service. Each method forwards its arguments, prefixed by the
 * session ID given at construction, and returns the reply unchanged apart from wrapping component
 * info.
 */
using com.evvitec.Abstracts;
using com.evvitec.proxy;
using evsatia.Version4_5_Xmldb;

namespace com.evvitec.Version4_5
{
	internal class Xmldb:IXmldb
	{
		private string m_sessionID;
		private EvviTecXMLDB xmldb = new EvviTecXMLDB();
		/// <summary>
		/// Setting Url binds the generated client to one endpoint for the life of this object.
		/// </summary>
		internal Xmldb( string endpoint, string sessionID )
		{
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
			// The service's third argument is always true here, and callers cannot choose it.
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
			// The ComponentInfo is built from the reply alone, with no link back to this Xmldb.
			return new proxy.ComponentInfo( xmldb.GetComponentInfo( m_sessionID, componentName ) );
		}
		internal override string FindUser()
		{
			return xmldb.FindUser( m_sessionID );
		}
	}
}
