using System;

namespace com.evvitec.proxy
{
	/// <summary>Used for built-in file proxy, allows clients to ask questions of a file or dir. </summary>
	public class FileData
	{
		/// <summary>Gets the filename. </summary>
        public virtual System.String Name
        {
            get
            {
                return name;
            }
        }
        /// <summary>returns the isFolder value. </summary>
        public virtual System.Boolean Folder
        {
            get
            {
                return isFolder;
            }
        }
        /// <summary>Gets the size. </summary>
        public virtual System.String Size
        {
            get
            {
                return size;
            }
        }
        /// <summary>Gets lastModified. </summary>
        public virtual System.String LastModified
        {
            get
            {
                return lastModified;
            }
        }
        private System.String name;
        private System.Boolean isFolder;
        private System.String size;
        private System.String lastModified;

        /// <summary>
        /// Both constructors copy the four fields as delivered. Size and LastModified stay strings
        /// and are never parsed, and no value changes after construction.
        /// </summary>
        internal FileData(evsatia.EvviTecFile.FileData fData) {
            this.name = fData.name;
            this.isFolder = fData.isFolder;
            this.size = fData.size;
            this.lastModified = fData.lastModified;
        }

        /// <summary>
        /// Same copy, for the 4.5 file proxy type.
        /// </summary>
        internal FileData(evsatia.Version4_5_File.FileData fData)
        {
            this.name = fData.name;
            this.isFolder = fData.isFolder;
            this.size = fData.size;
            this.lastModified = fData.lastModified;
        }
    }
}
