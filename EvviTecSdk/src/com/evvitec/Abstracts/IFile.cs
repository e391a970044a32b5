using System;

namespace com.evvitec.Abstracts
{
	/// <summary> This package-private class should not be accessed outside
	/// of the Pipeline Pilot SOAP SDK.
	/// </summary>
	internal abstract class IFile:ISharedSoapResources
	{
		/// <summary>
		/// Subclasses implement these server file operations; UploadFile's append flag selects
		/// between adding to and replacing the destination.
		/// </summary>
		internal abstract bool DoesFileExist(System.String folderPath);
		internal abstract proxy.FileData[] GetFolderContents(System.String folderPath);
		internal abstract byte[] DownloadFile(System.String sourcePath);
		internal abstract void UploadFile(System.String destinationPath, byte[] data, bool append);
		internal abstract System.String[] GetShortcuts();
		internal abstract void  DeleteFile(String fileName);

        /// <summary>
        /// Defaults to true; a subclass overrides this to report that CGI transfer is not
        /// available.
        /// </summary>
        internal virtual bool CanTransferViaCGI()
        {
            return true;
        }
    }
}
