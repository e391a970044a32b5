/*
 * Implements IFile on top of SoapClient.File. Each method sends the session ID captured at
 * construction along with its arguments, and folder listings are wrapped in proxy.FileData.
 */
using System;
using com.evvitec.Abstracts;
using com.evvitec.SoapClient;
using com.evvitec.proxy;
using evsatia.EvviTecFile;

namespace com.evvitec.Version5_x
{
	internal class File:IFile
	{
		private SoapClient.File file;
		private String m_sessionID;
		internal File( String endpoint, String sessionID )
		{
			// A new client is made per instance, so its Url belongs to this wrapper alone.
			file = new SoapClient.File();
			file.Url = endpoint;
			m_sessionID = sessionID;
		}
		internal override bool DoesFileExist( String folderPath )
		{
			return file.DoesFileExist( m_sessionID, folderPath );
		}
		internal override proxy.FileData[] GetFolderContents( String folderPath )
		{
			proxy.FileData[] fileData = null;
			evsatia.EvviTecFile.FileData[] data = file.GetFolderContents( m_sessionID, folderPath );
			// When the service returns null, fileData stays null and null is returned.
			if( null != data )
			{
				fileData = new proxy.FileData[data.Length];
				for( int i=0 ; i < fileData.Length ; i++ )
				{
					fileData[i] = new proxy.FileData( data[i] );
				}
			}
			return fileData;
		}
		internal override byte[] DownloadFile( String sourcePath )
		{
			return file.DownloadFile( m_sessionID, sourcePath );
		}
		internal override void UploadFile( String destinationPath, byte[] data, bool append )
		{
			file.UploadFile( m_sessionID, destinationPath, data, append );
		}
		internal override String[] GetShortcuts()
		{
			// Shortcuts are fetched from the service for this session.
			return file.GetShortcuts( m_sessionID );
		}
		internal override void DeleteFile( String fileName )
		{
			file.DeleteFile( m_sessionID, fileName );
		}
	}
}
