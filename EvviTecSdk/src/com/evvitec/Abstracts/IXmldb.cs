using System;
using System.Web.Services.Protocols;

namespace com.evvitec.Abstracts
{

	/// <summary> Handles XmlDB requests for the server we connect to via XML.
	/// This package-private class should not be accessed outside of
	/// the Pipeline Pilot SOAP SDK.
	/// </summary>
	internal abstract class IXmldb:ISharedSoapResources
    {   
		/// <summary> Returns an array of property names that are available for use.</summary>
		/// <returns> the properties
		/// </returns>
		/// <exception cref="SoapException">
		/// 	if Pipeline Pilot server encounters a problem
		/// </exception>
		internal abstract System.String[] GetCalculableProperties();
		/// <summary> Adds a new folder of the name folderName to the database
		/// @param folder the full path of the new folder
		/// 
		/// @exception XmlRpcException
		/// </summary>
		internal abstract void CreateFolder(System.String folder);
		/// <summary> Removes the folder path from this database as long as the folder is empty.</summary>
		/// <param name="folder">the full path to the folder; The root is "/" -- this cannot be deleted</param>
		/// <exception cref="SoapException">
		/// 	if Pipeline Pilot server encounters a problem
		/// </exception>
		internal abstract void DeleteFolder(System.String folder);
		/// <summary> Moves a folder to a new location.
		/// This method works by making an XMLRPC message
		/// and sending it to the server.
		/// </summary>
		/// <param name="oldLocation">the full path of the folder to be moved</param>
		/// <param name="newLocation">the new location of the folder</param>
		/// <exception cref="SoapException">
		/// thrown when the Pipeline Pilot server encounters a problem
		/// </exception>
		internal abstract void MoveFolder(System.String oldLocation, System.String newLocation);
		
		internal abstract void MoveComponent(System.String oldLocation, System.String newLocation);
		internal abstract System.String FindComponentPath(System.String componentName);
		internal abstract System.String[] GetComponentNames(System.String folder);
		internal abstract System.String[] GetFolderNames(System.String folder);
		internal abstract proxy.ComponentInfo GetComponentInfo(System.String componentName);
        internal abstract System.String FindUser();

        internal virtual System.String[] GetProtocolNames(System.String folder)
        {
            return GetComponentNames(folder);
        }

        internal virtual proxy.ComponentInfo GetComponentInfoWithGroups(System.String componentName)
        {
            return GetComponentInfo(componentName);
        }
        
        internal virtual evsatia.EvviTecXmldb.ParameterInfo2 getParameterByName(System.String componentName, System.String parameterName, int flags)
        {
            return null;
        }

        internal virtual System.String GetXmldbContentsRecursive(System.String folder)
        {
            return null;
        }
    }
}
