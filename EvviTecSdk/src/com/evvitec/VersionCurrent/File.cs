/*
 * Implements IFile for the current server over SoapClient.File, sending a session ID with each
 * call. The constructor chooses between the session's ID and cookie-based handling.
 */
using System;
using com.evvitec.Abstracts;
using com.evvitec.SoapClient;
using com.evvitec.proxy;
using evsatia.EvviTecFile;

namespace com.evvitec.VersionCurrent
{
	internal class File:IFile
	{
		private SoapClient.File file;
		private String m_sessionID;
		/// <summary>
		/// The whole session is taken, not just its ID, because UseGSSAPI decides how calls are
		/// identified.
		/// </summary>
		internal File( String endpoint, PipelinePilotSession session )
		{
			file = new SoapClient.File();
			file.Url = endpoint;
			m_sessionID = session.SessionID;
			// With GSSAPI the session ID sent on every call is blank, and InitCookieMonster is
			// called with the session instead.
			if(session.UseGSSAPI)
			{
				m_sessionID = "";
				file.InitCookieMonster(session);
			}
		}
		internal override bool DoesFileExist( String folderPath )
		{
			return file.DoesFileExist( m_sessionID, folderPath );
		}
		internal override proxy.FileData[] GetFolderContents( String folderPath )
		{
			proxy.FileData[] fileData = null;
			evsatia.EvviTecFile.FileData[] data = file.GetFolderContents( m_sessionID, folderPath );
			if( null != data )
			{
				fileData = new proxy.FileData[data.Length];
				for( int i=0 ; i < fileData.Length ; i++ )
				{
					fileData[i] = new proxy.FileData( data[i] );
				}
			}
			// Null from the service is returned as null, not as an empty array.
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
			return file.GetShortcuts( m_sessionID );
		}
		internal override void DeleteFile( String fileName )
		{
			file.DeleteFile( m_sessionID, fileName );
		}
	}
}
