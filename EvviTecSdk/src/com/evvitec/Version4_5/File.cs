/*
 * Implements IFile for the 4.5 file service. Each service call forwards its arguments with the
 * session ID fixed at construction, and FileData results are wrapped in proxy.FileData.
 */
using System;

using com.evvitec.Abstracts;
using com.evvitec.proxy;
using evsatia.Version4_5_File;

namespace com.evvitec.Version4_5
{
	internal class File:IFile
	{
		private String m_sessionID;
		private EvviTecFile file = new EvviTecFile();
		/// <summary>
		/// The endpoint is set on the SOAP client here, so every call made by this instance goes to
		/// that URL.
		/// </summary>
		internal File( String endpoint, String sessionID )
		{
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
			evsatia.Version4_5_File.FileData[] data = file.GetFolderContents( m_sessionID, folderPath );
			if( null != data )
			{
				fileData = new proxy.FileData[data.Length];
				for( int i=0 ; i < fileData.Length ; i++ )
				{
					fileData[i] = new proxy.FileData( data[i] );
				}
			}
			else
			{
				// A null reply becomes an empty array, so callers always get an array they can
				// loop over.
				fileData = new proxy.FileData[0];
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
			// Returns a fresh empty array without contacting the service.
			return new String[0];
		}
		internal override void DeleteFile( String fileName )
		{
			file.DeleteFile( m_sessionID, fileName );
		}

		// No such thing in Version 4.5
		internal override bool CanTransferViaCGI()
		{
			return false;
		}
	}
}
