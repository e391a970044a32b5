using System;
using System.Collections.Generic;

namespace com.evvitec.proxy
{
	/// <summary>A folder or an item of the component database, as a node of the tree that
	/// ComponentDatabase.GetXmldbContentsRecursive builds.</summary>
	public class XmldbItem
	{
		private System.String name;
		private System.String path;
		private System.Boolean isFolder;
		private List<XmldbItem> children = new List<XmldbItem>();

		internal XmldbItem(System.String name, System.String path, System.Boolean isFolder)
		{
			this.name = name;
			this.path = path;
			this.isFolder = isFolder;
		}
		/// <summary>Gets the name of the folder or item. </summary>
		public virtual System.String Name
		{
			get
			{
				return name;
			}
		}
		/// <summary>Gets the path relative to the database root. </summary>
		public virtual System.String Path
		{
			get
			{
				return path;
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
		/// <summary>Gets the folders and items held by this folder, in the server's order. </summary>
		public virtual IList<XmldbItem> Children
		{
			get
			{
				return children;
			}
		}

		internal void AddChild(XmldbItem child)
		{
			children.Add(child);
		}
	}
}
