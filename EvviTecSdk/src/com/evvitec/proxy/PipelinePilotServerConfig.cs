/*
 * Turns a dictionary of server settings into read-only root URLs, service endpoints, server-side
 * folders and flags, all resolved once in the constructor. Each value is read through GetProperty,
 * which accepts either a string or a string array and otherwise falls back to a default. Web
 * endpoints not given explicitly are built by appending fixed relative paths to the resolved root,
 * so root is settled before any of them. The optional auth endpoints are filled only when an auth
 * locator endpoint is supplied, and GSSAPIAvailable reports exactly that.
 */
using System;
using System.Collections;
using com.evvitec.Abstracts;

namespace com.evvitec.proxy
{


	/// <summary>
	/// The <CODE>PipelinePilotServerConfig</CODE> object contains configuration
	/// information for the current server to which an instance of <CODE>PipelinePilotServer</CODE>
	/// is connected.  It provide access to the various endpoints supported,
	/// and defines functions allowed and the relevant paths.
	/// </summary>
	/// <seealso cref="PipelinePilotServer.GetServerConfigFromNamedServer(string)"/>
	public class PipelinePilotServerConfig
	{
		/// <summary>
		/// Keys looked up in the settings dictionary; GetProperty uses these exact strings as
		/// indexers.
		/// </summary>
		internal const string ROOT = "ROOT";

		internal const string SSLROOT = "SSLROOT";

		internal const string TEMP_ROOT = "TEMPROOT";

		internal const string FILE_END_POINT = "FILEENDPOINT";

		internal const string XMLDB_END_POINT = "XMLDBENDPOINT";

		internal const string RUNNER_END_POINT = "RUNNERENDPOINT";

		internal const string UPLOAD_END_POINT = "UPLOADENDPOINT";

		internal const string DOWNLOAD_END_POINT = "DOWNLOADENDPOINT";

		internal const string LOCAL_ROOT = "LOCALROOT";

		internal const string JOBSDIRECTORY = "JOBSDIRECTORY";

		internal const string USERDIRECTORY = "USERDIRECTORY";

		internal const string SERVER_VERSION = "SERVERVERSION";

		internal const string SERVER_OS = "SERVEROS";

		internal const string AUTH_LOCATOR_ENDPOINT = "AUTHLOCATORENDPOINT";

		internal const string AUTH_FILE_ENDPOINT = "AUTHFILEENDPOINT";

		internal const string AUTH_XMLDB_ENDPOINT = "AUTHXMLDBENDPOINT";

		internal const string AUTH_RUNNER_ENDPOINT = "AUTHRUNNERENDPOINT";

		internal const string AUTH_UPLOAD_ENDPOINT = "AUTHUPLOADENDPOINT";

		internal const string AUTH_DOWNLOAD_ENDPOINT = "AUTHDOWNLOADENDPOINT";

		internal const string IMPERSONATE = "IMPERSONATE";
		internal const string SEND_SESSION_AS_KEY = "SendSessionAsKey";

		internal const string CLUSTERMETHOD = "CLUSTERMETHOD";

		internal const string BLOCKINGJOBTIMEOUT = "BLOCKINGJOBTIMEOUT";

		private const string PUBLIC = "public";


		private const string TEMP_REL_PATH = "/jobs";

		private const string FILE_REL_PATH = "/evvitec/file";

		private const string XMLDB_REL_PATH = "/evvitec/xmldb";

		private const string RUNNER_REL_PATH = "/evvitec/runner";

		private const string UPLOAD_REL_PATH = "/evvitec-bin/UploadFile";

		private const string DOWNLOAD_REL_PATH = "/evvitec-bin/DownloadFile";

		private const string LOCAL_TEMP_REL_PATH = "web/jobs";

		private const string LOCALUSER_REL_PATH = "/users";

		private const string IMPERSONATE_DEFAULT = "false";

		/// <summary>
		/// Default for missing values, compared against later to decide whether localTempRoot
		/// should be derived from localRoot.
		/// </summary>
		private const string VALUE_NOT_AVAILABLE = "VALUE_NOT_AVAILABLE";

		private string root;

		private string sslRoot;

		private string tempRoot;

		private string serverVersion;

		private string serverOS;

		private string evviTecFileEndPoint;

		private string evviTecXmldbEndPoint;

		private string evviTecRunnerEndPoint;

		private string evviTecUploadEndPoint;

		private string evviTecDownloadEndPoint;

		private string authLocatorEndPoint;

		private string authFileEndPoint;

		private string authXmldbEndPoint;

		private string authRunnerEndPoint;

		private string authUploadEndPoint;

		private string authDownloadEndPoint;

		private string localRoot;

		private string localTempRoot;

		private string localUserRoot;

		private bool authenticationOn;

		private bool sessionServiceOn;

		private bool clusteringEnabled;

		private int blockingJobTimeoutMillis;

		public virtual string ServerVersion => serverVersion;

		public virtual string ServerOS => serverOS;

		public virtual string EvviTecFileEndPoint => evviTecFileEndPoint;

		public virtual string EvviTecXmldbEndPoint => evviTecXmldbEndPoint;

		public virtual string EvviTecRunnerEndPoint => evviTecRunnerEndPoint;

		public virtual string EvviTecUploadEndPoint => evviTecUploadEndPoint;

		public virtual string EvviTecDownloadEndPoint => evviTecDownloadEndPoint;

		public virtual string AuthLocatorEndPoint => authLocatorEndPoint;

		public virtual string AuthFileEndPoint => authFileEndPoint;

		public virtual string AuthXmldbEndPoint => authXmldbEndPoint;

		public virtual string AuthRunnerEndPoint => authRunnerEndPoint;

		public virtual string AuthUploadEndPoint => authUploadEndPoint;

		public virtual string AuthDownloadEndPoint => authDownloadEndPoint;

		public virtual string Root => root;

		public virtual string SSLRoot => sslRoot;


		/// <returns> root directory path to the server side files, e.g. /home/wwwadmin/web on Unix and 
		/// C:\wwwadmin\web on Windows </returns>
		public virtual string LocalRoot => localRoot;


		/// <returns> temp path, e.g. /home/wwwadmin/web/jobs on Unix and C:\wwwadmin\web\jobs
		/// on Windows </returns>
		public virtual string TempRoot => tempRoot;


		/// <returns> local path to the temp folder, e.g. /home/wwwadmin/web/jobs on Unix and C:\wwwadmin\web\jobs
		/// on Windows </returns>
		public virtual string LocalTempRoot => localTempRoot;


		/// <summary>
		/// local path to the users folder, e.g. /home/wwwadmin/web/users on Unix and
		/// C:\wwwadmin\web\users on Windows </summary>
		public virtual string LocalUsersRoot
		{
			get
			{
				// The constructor already defaults localUserRoot to localRoot plus "/users", so
				// this fallback applies only when the dictionary explicitly supplies an empty
				// USERDIRECTORY; LOCALROOT "C:\web" then yields "C:\web/users".
				string s = localUserRoot;
				if (s.Equals(""))
				{
					s = LocalRoot; //LOCALROOT has already been determined
					s += LOCALUSER_REL_PATH;
				}
				return s;
			}
			// The assigned value is not stored; setting only fills localUserRoot from LocalRoot
			// when it is currently empty.
			set
			{
				if (localUserRoot.Equals(""))
				{
					localUserRoot = LocalRoot; //LOCALROOT has already been determined
					localUserRoot += LOCALUSER_REL_PATH;
				}
			}
		}


		public virtual bool AuthenticationOn => authenticationOn;

		public virtual bool SessionServiceOn => sessionServiceOn;

		[Obsolete("Use AuthenticationOn instead.")]
		public virtual bool Impersonate => authenticationOn;


		public virtual int BlockingJobTimeoutMillis => blockingJobTimeoutMillis;

		/// <summary>
		/// True exactly when AUTHLOCATORENDPOINT was present; PipelinePilotServer.Login checks this
		/// before attempting an SPNEGO login.
		/// </summary>
		public virtual bool GSSAPIAvailable => !(null == authLocatorEndPoint);

		public virtual bool ClusteringEnabled => clusteringEnabled;

		// package-private
		internal PipelinePilotServerConfig(IDictionary conf)
		{
			// Both roots default to null here so the fallback below can tell which ones were
			// supplied.
			root = GetProperty(conf, ROOT, null);
			sslRoot = GetProperty(conf, SSLROOT, null);

			// If only one of ROOT and SSLROOT is given it fills the other; with neither, both
			// become VALUE_NOT_AVAILABLE and every derived endpoint starts with that text.
			if (string.IsNullOrEmpty(sslRoot))
			{
				if (string.IsNullOrEmpty(root))
				{
					root = VALUE_NOT_AVAILABLE;
				}
				sslRoot = root;
			}
			else
			{
				if (string.IsNullOrEmpty(root))
				{
					root = sslRoot;
				}
			}

			// Derived defaults use root, not sslRoot, so when ROOT is set the generated endpoints
			// use it even if SSLROOT is also present.
			tempRoot = GetProperty(conf, TEMP_ROOT, root + TEMP_REL_PATH);
			evviTecFileEndPoint = GetProperty(conf, FILE_END_POINT, root + FILE_REL_PATH);
			evviTecXmldbEndPoint = GetProperty(conf, XMLDB_END_POINT, root + XMLDB_REL_PATH);
			evviTecRunnerEndPoint = GetProperty(conf, RUNNER_END_POINT, root + RUNNER_REL_PATH);
			evviTecUploadEndPoint = GetProperty(conf, UPLOAD_END_POINT, root + UPLOAD_REL_PATH);
			evviTecDownloadEndPoint = GetProperty(conf, DOWNLOAD_END_POINT, root + DOWNLOAD_REL_PATH);

			localRoot = GetProperty(conf, LOCAL_ROOT, VALUE_NOT_AVAILABLE);
			// If LOCALROOT is missing this default becomes "VALUE_NOT_AVAILABLE/users".
			localUserRoot = GetProperty(conf, USERDIRECTORY, localRoot + LOCALUSER_REL_PATH);

			serverVersion = GetProperty(conf, SERVER_VERSION, VALUE_NOT_AVAILABLE);
			serverOS = GetProperty(conf, SERVER_OS, VALUE_NOT_AVAILABLE);

			// Only the exact string "1" turns these flags on; "true", the default "false" and a
			// missing key all give false.
			authenticationOn = "1".Equals(GetProperty(conf, IMPERSONATE, IMPERSONATE_DEFAULT));
			sessionServiceOn = "1".Equals(GetProperty(conf, SEND_SESSION_AS_KEY, VALUE_NOT_AVAILABLE));

			localTempRoot = GetProperty(conf, JOBSDIRECTORY, VALUE_NOT_AVAILABLE);
			// A missing JOBSDIRECTORY is derived from a local root ending in "public":
			// "/srv/app/public" becomes "/srv/app/" plus "web/jobs", i.e. "/srv/app/web/jobs";
			// otherwise the sentinel is kept.
			if (localTempRoot.Equals(VALUE_NOT_AVAILABLE) && LocalRoot.EndsWith(PUBLIC))
			{
				localTempRoot = localRoot.Substring(0, localRoot.LastIndexOf(PUBLIC)) + LOCAL_TEMP_REL_PATH;
			}

			// A missing or unparsable value leaves the timeout at 0.
			blockingJobTimeoutMillis = GetPropertyInt(conf, BLOCKINGJOBTIMEOUT, 0);
			string clusterMethod = GetProperty(conf, CLUSTERMETHOD, null);
			// Any non-empty cluster method enables clustering, which makes PipelinePilotServer
			// pass a null runner endpoint to the locator.
			clusteringEnabled = !(null == clusterMethod || 0 == clusterMethod.Length);

			//Optional custom GSSAPI auth server locations
			authLocatorEndPoint = GetProperty(conf, AUTH_LOCATOR_ENDPOINT, null);
			// Without an auth locator all auth endpoints stay null; with one, each defaults to its
			// matching non-auth endpoint.
			if (authLocatorEndPoint == null)
			{
				authFileEndPoint = null;
				authXmldbEndPoint = null;
				authRunnerEndPoint = null;
				authUploadEndPoint = null;
				authDownloadEndPoint = null;
			}
			else
			{
				authFileEndPoint = GetProperty(conf, AUTH_FILE_ENDPOINT, evviTecFileEndPoint);
				authXmldbEndPoint = GetProperty(conf, AUTH_XMLDB_ENDPOINT, evviTecXmldbEndPoint);
				authRunnerEndPoint = GetProperty(conf, AUTH_RUNNER_ENDPOINT, evviTecRunnerEndPoint);
				authUploadEndPoint = GetProperty(conf, AUTH_UPLOAD_ENDPOINT, evviTecUploadEndPoint);
				authDownloadEndPoint = GetProperty(conf, AUTH_DOWNLOAD_ENDPOINT, evviTecDownloadEndPoint);
			}
		}

		/// <summary>
		/// Parses the string value as an int; a missing key, text such as "abc" or an overflowing
		/// "99999999999" all return defaultValue because int.Parse failures are swallowed.
		/// </summary>
		private int GetPropertyInt(IDictionary serverConfig, string property, int defaultValue)
		{
			string strValue = GetProperty(serverConfig, property, null);
			int value = defaultValue;
			if (strValue != null)
			{
				try
				{
					value = int.Parse(strValue);
				}
				catch (Exception)
				{
				}
			}
			return value;
		}

		/// <summary>
		/// A string array contributes its first element, an empty array or a value of any other
		/// type leaves the default, and a missing key gives null from the indexer so the default is
		/// returned.
		/// </summary>
		private string GetProperty(IDictionary serverConfig, string property, string defaultValue)
		{
			object value = serverConfig[property];
			string strValue = defaultValue;
			if (value != null)
			{
				if (value is string[])
				{
					string[] strs = (string[])value;
					// Guards the empty-array case so strs[0] is never read out of range.
					if (strs.GetLength(0) > 0)
					{
						strValue = strs[0];
					}
				}
				else if (value is string)
				{
					strValue = (string)value;
				}
			}
			return strValue;
		}
	}
}
