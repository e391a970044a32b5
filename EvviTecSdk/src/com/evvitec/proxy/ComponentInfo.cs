/*
 * Turns component descriptions from several server proxy types into one read-only object holding
 * the name, description, comment, usage and a filtered parameter list. The four constructors
 * differ only in their source type. Each copies the text fields and keeps a parameter only when
 * its class is "normal" or "advanced" and its name is not in the shared static table of built-in
 * names. FindParameterByName searches that kept list first. When asked to include hidden
 * parameters, it falls back to the IXmldb handed to the constructor, looking the parameter up by
 * the component's full name.
 */
using System;
using System.Collections;
using com.evvitec.Abstracts;

namespace com.evvitec.proxy
{
	/// <summary> Represents the most commonly used values in
    /// 
    /// a PP .toc file. </summary>
	public class ComponentInfo
	{
		/// <summary>
		/// Names are used as keys only, and their values stay null. Every constructor drops
		/// parameters named here. The default Hashtable lookup is case-sensitive, so "tempfiles"
		/// would not be filtered out.
		/// </summary>
		private static System.Collections.Hashtable builtInParameters;
		
		/// <summary>
		/// Runs once, before the first instance is built, so the table is full before any
		/// constructor consults it.
		/// </summary>
		static ComponentInfo()
		{
            builtInParameters = new System.Collections.Hashtable(20);
            builtInParameters.Add("Tempfiles", null);
            builtInParameters.Add("WebExports", null);
            builtInParameters.Add("RunToCompletion", null);
            builtInParameters.Add("OnGeneralError", null);
            builtInParameters.Add("OnDataTypeError", null);
            builtInParameters.Add("ComponentAttributes", null);
            builtInParameters.Add("ComponentHelp", null);
            builtInParameters.Add("ComponentIcon", null);
            builtInParameters.Add("ComponentRevision", null);
        }
		
		private System.String description;
		private System.String fullName;
		private System.String comment;
		private System.String usage;
        /// <summary>
        /// Read only by the hidden-parameter lookup. It stays null when built through the
        /// Version4_5 constructor, so hidden searches on such objects take the error branch.
        /// </summary>
        private IXmldb xmldb;
		
        /// <summary>
        /// Never null once a constructor finishes. It is empty when the source had no parameters or
        /// all of them were filtered out.
        /// </summary>
        protected internal ParameterInfo[] iParameterInfoArray;


		/// <summary>Gets the full name of the component</summary>
        public virtual System.String FullName
        {
            get
            {
                return fullName;
            }
        }
        public virtual System.String Description
        {
            get
            {
                return description;
            }
        }

        public virtual System.String Usage
        {
            get
            {
                return usage;
            }
        }
        public virtual System.String Comment
        {
            get
            {
                return comment;
            }
        }

        public virtual com.evvitec.proxy.ParameterInfo[] Parameters
        {
            get
            {
                return iParameterInfoArray;
            }
        }

        /// <summary>
        /// Linear scan with exact, case-sensitive string equality, where the first match wins.
        /// Because built-in and non-normal/advanced parameters were dropped at construction, their
        /// names return null here.
        /// </summary>
        public ParameterInfo FindParameterByName(System.String parameterName)
        {
            for (int i = 0; i < Parameters.Length; i++)
            {
                if (Parameters[i].Name.Equals(parameterName))
                {
                    return Parameters[i];
                }
            }
            return null;
        }

        /// <summary>Allows protocol/process-normal-hidden-parameters-with-invisible=true to work from client.</summary>
        /// <param name="parameterName">the name of the parameter</param>
        /// <param name="includeHidden">whether hidden parameters are searched as well</param>
        public ParameterInfo FindParameterByName(System.String parameterName, bool includeHidden)
        {
            // Visible parameters take priority. The server is queried only when the local list has
            // no match and includeHidden is true.
            ParameterInfo output = FindParameterByName(parameterName);
            if (output == null)
            {
                if (includeHidden)
                {
                    try
                    {
                        if (xmldb != null)
                        {
                            // Looks the parameter up by the component's fullName, with flags 0.
                            // The IXmldb base returns null here, so only subclasses that override
                            // getParameterByName can find anything. A null reply leaves output
                            // null.
                            evsatia.EvviTecXmldb.ParameterInfo2 hiddenInfo = xmldb.getParameterByName(fullName, parameterName, 0);
                            if (hiddenInfo != null)
                            {
                                output = new ParameterInfo(hiddenInfo);
                            }
                        }
                        else
                        {
                            // Reached when the object was built without an IXmldb. The message is
                            // passed with a null cause, and if handleException returns, the method
                            // returns null.
                            PipelinePilotServer.handleException("No XMLDB available to search hidden parameters - was ComponentInfo initialized by ComponentDatabase.getComponentInfo()?", null);
                        }
                    }
                    catch (System.Exception e)
                    {
                        PipelinePilotServer.handleException("Error occurred while retrieving parameter information", e);
                    }
                }
            }
            return output;
        }
		
        /// <summary>
        /// Worked example: parameters A (normal), Tempfiles (normal) and B (hidden) yield an array
        /// holding only A. Tempfiles is dropped as a built-in name, and B is dropped for its class.
        /// </summary>
        internal ComponentInfo(evsatia.EvviTecXmldb.ComponentInfo2 info, IXmldb xmldb)
        {
            this.description = info.description;
            this.fullName = info.fullName;
            this.comment = info.comment;
            this.usage = info.usage;
            this.xmldb = xmldb;

            // A null source list becomes an empty array, so Parameters and FindParameterByName can
            // loop without null checks.
            if (info.parameters == null)
            {
                this.iParameterInfoArray = new ParameterInfo[0];
                return ;
            }
            System.String paramClass;
            evsatia.EvviTecXmldb.ParameterInfo2[] infoParams = info.parameters;
            // The source length is only an upper bound for the capacity. The list can end shorter
            // after filtering.
            ArrayList list = new ArrayList(infoParams.Length);
            for (int i = 0; i < infoParams.Length; i++)
            {
                paramClass = infoParams[i].@class;
                if(paramClass.Equals("normal") || paramClass.Equals("advanced"))
                {
                    if (!builtInParameters.ContainsKey(infoParams[i].name))
                    {
                        list.Add(new ParameterInfo(infoParams[i]));
                    }
                }
            }
            // ArrayList.ToArray with a type produces a typed ParameterInfo[], which the cast
            // requires.
            this.iParameterInfoArray = (ParameterInfo[])list.ToArray(typeof(ParameterInfo));
        }
		
		/// <summary>
		/// Same filtering as the constructor above, applied to the older XMLDB proxy type.
		/// </summary>
		internal ComponentInfo(evsatia.EvviTecXmldb.ComponentInfo info, IXmldb xmldb)
		{
            this.description = info.description;
            this.fullName = info.fullName;
            this.comment = info.comment;
            this.usage = info.usage;
            this.xmldb = xmldb;
            
            if (info.parameters == null)
            {
                this.iParameterInfoArray = new ParameterInfo[0];
                return ;
            }
			System.String paramClass;
            evsatia.EvviTecXmldb.ParameterInfo[] infoParams = info.parameters;
            ArrayList list = new ArrayList(infoParams.Length);
            for (int i = 0; i < infoParams.Length; i++)
            {
                paramClass = infoParams[i].@class;
                if(paramClass.Equals("normal") || paramClass.Equals("advanced"))
                {
                    if (!builtInParameters.ContainsKey(infoParams[i].name))
                    {
                        list.Add(new ParameterInfo(infoParams[i]));
                    }
                }
            }
            this.iParameterInfoArray = (ParameterInfo[])list.ToArray(typeof(ParameterInfo));
		}

		/// <summary>Constructor </summary>
		internal ComponentInfo(evsatia.EvviTecRunner.ComponentInfo info, IXmldb xmldb)
		{
            // Same copying and filtering for component info that comes from the runner proxy
            // rather than the XMLDB proxy.
            this.description = info.description;
            this.fullName = info.fullName;
            this.comment = info.comment;
            this.usage = info.usage;
            this.xmldb = xmldb;

            if (info.parameters == null)
            {
                this.iParameterInfoArray = new ParameterInfo[0];
                return ;
            }
			System.String paramClass;
            evsatia.EvviTecRunner.ParameterInfo[] infoParams = info.parameters;
            ArrayList list = new ArrayList(infoParams.Length);
            for (int i = 0; i < infoParams.Length; i++)
            {
                paramClass = infoParams[i].@class;
                if(paramClass.Equals("normal") || paramClass.Equals("advanced"))
                {
                    if (!builtInParameters.ContainsKey(infoParams[i].name))
                    {
                        list.Add(new ParameterInfo(infoParams[i]));
                    }
                }
            }
            this.iParameterInfoArray = (ParameterInfo[])list.ToArray(typeof(ParameterInfo));
		}
		
		
		
        /// <summary>
        /// Takes no IXmldb, so the xmldb field stays null. Hidden-parameter searches on objects
        /// built here always report an error instead of querying the server.
        /// </summary>
        internal ComponentInfo(evsatia.Version4_5_Xmldb.ComponentInfo info)
		{
            this.description = info.description;
            this.fullName = info.fullName;
            this.comment = info.comment;
            this.usage = info.usage;

            if (info.parameters == null)
            {
                this.iParameterInfoArray = new ParameterInfo[0];
                return ;
            }
			System.String paramClass;
            evsatia.Version4_5_Xmldb.ParameterInfo[] infoParams = info.parameters;
            ArrayList list = new ArrayList(infoParams.Length);
            for (int i = 0; i < infoParams.Length; i++)
            {
                paramClass = infoParams[i].@class;
                if(paramClass.Equals("normal") || paramClass.Equals("advanced"))
                {
                    if (!builtInParameters.ContainsKey(infoParams[i].name))
                    {
                        list.Add(new ParameterInfo(infoParams[i]));
                    }
                }
            }
            // The resulting array keeps the source order of the parameters that pass both filters.
            this.iParameterInfoArray = (ParameterInfo[])list.ToArray(typeof(ParameterInfo));
        }
    }
}
