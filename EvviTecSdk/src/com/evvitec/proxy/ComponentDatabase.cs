using System;
using System.IO;
using System.Xml;
using System.Collections;
using System.Web.Services.Protocols;

namespace com.evvitec.proxy
{
	/// <summary> Provides access to PP's Component Database (XMLDB).</summary>
	public class ComponentDatabase
	{
        private static readonly System.Text.RegularExpressions.Regex REPEATED_SLASH_MATCHER = new System.Text.RegularExpressions.Regex("//+");


        /// <summary>Gets the properties available for use (CalculableProperties).</summary>
        /// <returns> the properties
        /// </returns>
        public virtual System.String[] CalculableProperties
        {
            get
            {
                System.String[] result = null;
                try
                {
                    result = PipelinePilotServer.checkEmptyStringArray(xmldb.GetCalculableProperties());

                }
                catch (SoapException e)
                {
                    throw new PipelinePilotException("Error occurred while retrieving Calculable Properties\n", e);
                }
                return result;
            }

        }


		private com.evvitec.Abstracts.IXmldb xmldb;
		
		/// <summary> For use by <code>server</code> only, not accessible.</summary>
		internal ComponentDatabase(com.evvitec.Abstracts.IXmldb xmldb)
		{
			this.xmldb = xmldb;
		}
		
		/// <summary> Adds a new folder of the name folderName.</summary>
		/// <param name="folder">the name of the folder to create</param>
		public virtual void  CreateFolder(System.String folder)
		{
			try
			{
				xmldb.CreateFolder(folder);
			}
            catch (SoapException e)
            {
                throw new PipelinePilotException("Error occurred while creating folder " + folder, e);
            }
		}
		/// <summary>Removes the folder path.</summary>
		/// <param name="folder">the full path to the folder; The root is "/" -- this cannot be deleted</param>
		public virtual void  DeleteFolder(System.String folder)
		{
			try
			{
				xmldb.DeleteFolder(folder);
			}
            catch (SoapException e)
            {
                throw new PipelinePilotException("Error occurred while deleting folder " + folder, e);
            }
		}
		/// <summary>Moves a folder to a new location.</summary>
		/// <param name="oldLocation">the full path of the folder to be moved</param>
		/// <param name="newLocation">the new location of the folder</param>
		public virtual void  MoveFolder(System.String oldLocation, System.String newLocation)
		{
			try
			{
				xmldb.MoveFolder(oldLocation, newLocation);
			}
            catch (SoapException e)
            {
                throw new PipelinePilotException("Error occurred while moving folder " + oldLocation, e);
            }
		}
		
		
		/// <summary>Attempts to move a component to a new location.
		/// </summary>
		/// <param name="oldCompLocation">the name of the tool to be moved; must exist</param>
		/// <param name="newCompLocation">the name of the folder into which to place the tool; must also
		/// exist or the move will fail</param>
		public virtual void  MoveComponent(System.String oldCompLocation, System.String newCompLocation)
		{
			try
			{
				xmldb.MoveComponent(oldCompLocation, newCompLocation);
			}
			catch (SoapException e)
			{
                throw new PipelinePilotException("Error occurred while moving Component " + oldCompLocation, e);

			}
		}
		
		/// <summary>Gets the relative path of a component
		/// For example /unsupported/Samples/Hello_World
		/// </summary>
		/// <param name="componentName">the name of the component</param>
		/// <returns>the path of the specified component or an empty string</returns>
		public virtual System.String FindComponentPath(System.String componentName)
		{
			System.String result = "";
			try
			{
				result = xmldb.FindComponentPath(componentName);
			}
			catch (SoapException e)
			{
                throw new PipelinePilotException("Error getting Component Path for: " + componentName, e);
			}
			return result;
		}
		/// <summary>Gets a list of component names in the specified folder.</summary>
		/// <param name="folder">the folder full path
		/// </param>
		/// <returns> a list of component names. Empty array is returned if no comps are found.
		/// Errors are tossed as an exception so make sure to check for them.
		/// </returns>
		public virtual System.String[] GetComponentNamesInFolder(System.String folder)
		{
			try 
			{
                return PipelinePilotServer.checkEmptyStringArray(xmldb.GetComponentNames(folder));
			}
            catch (SoapException e)
            {
                throw new PipelinePilotException("Error getting Component names for folder " + folder, e);
            }
		}
		/// <summary>Get a list of protocol names in the specified folder.</summary>
		/// <param name="folder">the folder name
		/// </param>
		/// <returns> the list of protocol names. Empty array is returned if no protocols are found.
		/// Errors are tossed as an exception so make sure to check for them.
		/// </returns>
		public virtual System.String[] GetProtocolNamesInFolder(System.String folder)
		{
			try 
			{
                return PipelinePilotServer.checkEmptyStringArray(xmldb.GetProtocolNames(folder));
			}
            catch (SoapException e)
            {
                throw new PipelinePilotException("Error getting Protocol names for folder " + folder, e);
            }
		}
		
		/// <summary>Gets a list of folder names within the specified folder.</summary>
		/// <param name="folder">the name of the folder containing the list of folders to get
		/// </param>
		/// <returns> the list of folders
		/// </returns>
		public virtual System.String[] GetFolderNamesInFolder(System.String folder)
		{
			System.String[] folders;
			try 
			{
                folders = PipelinePilotServer.checkEmptyStringArray(xmldb.GetFolderNames(folder));
			}
            catch (SoapException e)
            {
                throw new PipelinePilotException("Error getting folder names for folder " + folder, e);
            }
			return folders;
		}
		
		/// <summary>Reads .toc files from PP components. </summary>
		/// <param name="protocol">the protocol to query
		/// </param>
		/// <returns> the component info
		/// </returns>
		public virtual ComponentInfo GetComponentInfo(System.String protocol)
		{
			ComponentInfo componentInfo = null;
			try 
			{
				componentInfo = xmldb.GetComponentInfo(protocol);
			}
			catch (System.Exception e)
			{
                PipelinePilotServer.handleException("Error occurred while retrieving protocol information\n", e);
			}
			return componentInfo;
		}
		
		/// <summary>
		/// Enhanced version of getComponentInfo which additionally parses
		/// the 'Merge With' groups from validate().
		/// </summary>
		public virtual ComponentInfo GetComponentInfoWithGroups(System.String protocol) 
		{
			ComponentInfo componentInfo = null;
			try 
			{
				componentInfo = xmldb.GetComponentInfoWithGroups(protocol);
			}
            catch (System.Exception e)
            {
                PipelinePilotServer.handleException("Error occurred while retrieving protocol information", e);
            }
			return componentInfo;
		}
		
		public XmldbItem GetXmldbContentsRecursive(System.String folderName) 
        {
            if (folderName == null)
            {
                // Pipeline Pilot behavior is to return the root element (with all paths implicitly relative to root)
                // if the folderName is null.
                folderName = "";
            }


            if (folderName.IndexOf("//") > -1)
            {
                folderName = REPEATED_SLASH_MATCHER.Replace(folderName, "/");
            }
            if (folderName.StartsWith("/"))
            {
                folderName = folderName.Substring(1);
            }
            if (folderName.EndsWith("/"))
            {
                folderName = folderName.Substring(0, (folderName.Length - 1));
            }

            // Retrieve XML
            System.String xml = null;

            try
            {
                xml = xmldb.GetXmldbContentsRecursive(folderName);
            }
            catch (System.Exception e)
            {
                PipelinePilotServer.handleException("Error occurred while retrieving folder contents", e);
            }

            System.IO.StringReader sr = new System.IO.StringReader(xml);
            System.Xml.XmlTextReader xtr = new System.Xml.XmlTextReader(sr);
            xtr.XmlResolver = null;

            System.Collections.Stack paths = new System.Collections.Stack();
            System.Collections.Stack items = new System.Collections.Stack();

            items.Push(new XmldbItem("virtual root", "virtual path", true));
            paths.Push("");

            // Step through all tags in the document
            while (xtr.Read())
            {
                if (xtr.NodeType == System.Xml.XmlNodeType.Element)
                {
                    System.String type = xtr.Name;
                    System.String itemName = null;
                    bool isEmptyElement = xtr.IsEmptyElement;

                    // Scan first attribute of this node for a name (shed the other possible attribute 'isIfl')
                    while (xtr.MoveToNextAttribute())
                    {
                        if (Object.Equals(xtr.Name, "name"))
                        {
                            itemName = xtr.Value;
                            break;
                        }
                    }

                    System.String itemPath = "";
                    if (paths.Count > 1)
                    {
                        itemPath = (System.String)paths.Peek() + "/" + itemName;
                    }
                    else
                    {
                        itemPath = itemName;
                    }

                    if (Object.Equals(type, "folder"))
                    {
                        XmldbItem xmldbFolder = new XmldbItem(itemName, itemPath, true);
                        ((XmldbItem)items.Peek()).AddChild(xmldbFolder);
                        // An empty folder has no end element to pop it, so it is not pushed.
                        if (!isEmptyElement)
                        {
                            items.Push(xmldbFolder);
                            paths.Push(itemPath);
                        }
                    }
                    else if (Object.Equals(type, "item"))
                    {
                        XmldbItem xmldbItem = new XmldbItem(itemName, itemPath, false);
                        ((XmldbItem)items.Peek()).AddChild(xmldbItem);
                    }
                }
                else if (xtr.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    items.Pop();
                    paths.Pop();
                }
            }

            return ((XmldbItem)items.Pop()).Children[0];
        }

        internal System.String FindUser()
        {
            return xmldb.FindUser();
        }
	}
}
