using com.evvitec.Abstracts;
using System;
using System.Collections;
using System.Security.Permissions;
using System.Web.Services.Protocols;

namespace com.evvitec.proxy
{

	/// <summary>
	/// Wraps the main pipeline pilot server functionality.  including the
	/// ability to:
	/// Login/Logon to the PPS server.  This allows the application client
	/// subsequent access to server protocols and components.
	/// Uploading/Downloading files from/to the server.  The requires a
	/// login to set permissions.
	/// Return the protocol/component XML files.  Again, this requires
	/// a valid login.
	/// </summary>
	public class PipelinePilotServer
	{
		internal const string PRODUCT = ".NET Client SDK for Pipeline Pilot";

		public const string VERSION = "18.1.100.11";

		private static string[] emptyStringArray = new string[] { };

		// server database interface
		private ComponentDatabase componentDatabase;

		// server file interface
		private RemoteFileManager remoteFileManager;

		// client configuration as read from the server
		private PipelinePilotServerConfig serverConfig;

		// connection to the database server, supports login
		private ILocator locator;

		/// <summary>
		/// Session data used by both client objects.
		/// </summary>
		internal PipelinePilotSession ppSession;

		public virtual string Server => ppSession.ServerEndpoint;
		
		
		/// <returns> the <CODE>ComponentDatabase</CODE> object that provides
		/// protocol and component information </returns>
		public virtual ComponentDatabase ComponentDatabase
		{
			get
			{
				// Built on first use and then cached. The endpoint is chosen by the session's
				// credential type, so it is fixed for the life of this object.
				if (componentDatabase == null)
				{
					// Return the default based on authentication method used for the session.
					componentDatabase = new ComponentDatabase(locator.GetXmldb(ppSession.UseGSSAPI?ServerConfig.AuthXmldbEndPoint:ServerConfig.EvviTecXmldbEndPoint, ppSession));
				}
				return componentDatabase;
			}

		}


		/// <returns> the interface for manipulating files on the server </returns>
		public virtual RemoteFileManager RemoteFileManager
		{
			get
			{
				if (remoteFileManager == null)
				{
					// Return the default based on authentication method used for the session.
					IFile fileInterface = locator.GetFile(ppSession.UseGSSAPI?ServerConfig.AuthFileEndPoint:ServerConfig.EvviTecFileEndPoint, ppSession);
					// Cached after first use, like ComponentDatabase.
					remoteFileManager = new RemoteFileManager(this, fileInterface);
				}
				return remoteFileManager;
			}

		}


		/// <returns> configuration information about the <CODE>Pipeline Pilot Web</CODE>
		/// server </returns>
		public virtual PipelinePilotServerConfig ServerConfig
		{
			get
			{
				if (serverConfig == null)
				{
					try
					{
						// Fetched from the server once and cached. Any failure is rethrown through
						// handleException, so a null is never cached.
						serverConfig = new PipelinePilotServerConfig(locator.GetConfigurationSettings());
					}
					catch (Exception e)
					{
						handleException("Error retrieving configuration settings.", e);
					}
				}
				return serverConfig;
			}

		}


		/// <summary>
		/// Retrieve the folder on the server to be used for the current user's
		/// temporary files.
		/// </summary>
		/// <returns> folder path on the server </returns>
		public virtual string ServerTempFolder => ServerConfig.TempRoot;


		/// <returns> Returns the user's data directory. </returns>
		public virtual string UserDataFolderName
		{
			get
			{
				// This can reach the server to look up the user if the session does not know it
				// yet.
				return ServerConfig.LocalUsersRoot + "/" + GetOrFindUser();
			}

		}


		/// <summary>
		/// Retrieve the folder on the server to be used for the current user's
		/// temporary files.
		/// </summary>
		/// <returns> folder path on the server </returns>
		public virtual string UserTempFolder => ServerTempFolder + "/" + GetOrFindUser();


		/// <summary>
		/// This method is used when a user needs to determine the username associated with the current login.
		/// If the session is obtained from a constructor that does not get the username, we need to get the
		/// username from the server.
		/// </summary>
		/// <returns> user without the domain portion. </returns>
		internal string GetOrFindUser()
		{
			// A session built from a session ID alone has no user, so the user is fetched once
			// through ComponentDatabase and then stored in the session.
			if (ppSession.User == null)
			{
				ppSession.User = this.ComponentDatabase.FindUser();
			}
			return ppSession.GetUserWithoutDomain();
		}

		/// <returns> the <CODE>Job</CODE> list on the server </returns>

		public virtual Job[] AllJobs
		{
			get
			{
				try
				{
					// SOAP faults are wrapped. Other exceptions from the locator pass through
					// unchanged.
					return locator.GetAllJobs(this, ppSession.ClientType);
				}
				catch (SoapException se)
				{
					throw new PipelinePilotException("Error occurred while retrieving jobs.", se);
				}
			}
		}

		/// <returns> the session object for this instance of PipelinePilotServer.  Can be used to create similar objects. </returns>
		public PipelinePilotSession Session => new PipelinePilotSession(ppSession);

		public PipelinePilotServer(string server, string user, string pw, string clientType)
		{
			ppSession = new PipelinePilotSession();
			ppSession.ServerEndpoint = server;
			ppSession.User = user;
			ppSession.ClientType = clientType;
			Login(ppSession, pw);
		}

		/// <summary>
		/// Only GSSAPI is accepted here; the parameter exists to tell this overload apart from the
		/// user/password one, and any other value throws before a session is built.
		/// </summary>
		public PipelinePilotServer(string server, string clientType, PipelinePilotSession.CredentialType onlyGSSAPI)
		{
			if (onlyGSSAPI != PipelinePilotSession.CredentialType.GSSAPI)
			{
				throw new PipelinePilotException("onlyGSSAPI must be set to GSSAPI.");
			}
			ppSession = new PipelinePilotSession();
			ppSession.UseGSSAPI = true;
			ppSession.ServerEndpoint = server;
			ppSession.ClientType = clientType;
			// No password is passed because a GSSAPI login never uses it; a null password only
			// matters on the username path, where it becomes an empty string.
			Login(ppSession, null);
		}

		public PipelinePilotServer(string server, string user, string pw) : this(server, user, pw, null)
		{
		}

		public PipelinePilotServer(PipelinePilotSession session)
		{
			// Login runs on the caller's session before the clone, so the session ID and user it
			// sets land on the caller's object and are then copied. The password is not copied,
			// because the clone constructor skips it.
			Login(session, session.Password);
			ppSession = new PipelinePilotSession(session); // clone the session
		}

		public PipelinePilotServer(string server, string sessionId)
		{
			ppSession = new PipelinePilotSession();
			ppSession.ServerEndpoint = server;
			ppSession.SessionID = sessionId;
			// The session ID is set after ServerEndpoint on purpose, because setting the endpoint
			// clears SessionID.
			Login(ppSession, null);
		}

		private IRunner getNewRunner()
		{
			IRunner runner = null;
			try
			{
				if (locator == null)
				{
					throw new PipelinePilotException("User not logged in.");
				}

				string endpoint = null;
				// With clustering on, the endpoint stays null and the locator picks the runner
				// itself. Otherwise the runner endpoint follows the session's credential type.
				if (!ServerConfig.ClusteringEnabled)
				{
					endpoint = ppSession.UseGSSAPI?ServerConfig.AuthRunnerEndPoint:ServerConfig.EvviTecRunnerEndPoint;
				}

				runner = locator.FindRunner(endpoint, ppSession);
			}
			catch (Exception e)
			{
				handleException("An error occurred while retrieving new runner service end point.", e);
			}
			return runner;
		}


		/// <param name="server">
		///          the URL of the server </param>
		/// <returns> the <CODE>ServerConfig</CODE> of a <I>named</I> server </returns>
		public static PipelinePilotServerConfig GetServerConfigFromNamedServer(string server)
		{
			PipelinePilotServerConfig config = null;
			try
			{
				PipelinePilotSession session = new PipelinePilotSession();
				session.ServerEndpoint = server;

				ILocator locator = ILocator.GetLocator(session);
				IDictionary configSettings = locator.GetConfigurationSettings();
				config = new PipelinePilotServerConfig(configSettings);
			}
			catch (Exception e)
			{
				handleException("Error occurred while getting server config info.", e);
			}
			return config;
		}

		private void Login(PipelinePilotSession session, string password)
		{
			// The web permission check runs before the try, so whatever it raises is not wrapped
			// by handleException below.
			SecurityUtils.WebPermissionAvailable(true);
			// The task text names the step in progress, so a failure message says how far the
			// login got, e.g. "An error occurred while contacting the server."
			string task = "obtaining client machine's hostname.";
			try
			{
				// client machine attempting to access the server
				string hostName = "?";
				if (SecurityUtils.DnsPermissionAvailable())
				{
					hostName = System.Net.Dns.GetHostName();
				}
				else if (SecurityUtils.EnvironmentPermissionAvailable())
				{
					hostName = System.Environment.MachineName;
				}

				task = "contacting the server.";
				if (locator == null)
				{
					locator = ILocator.GetLocator(session);
				}

				// Try session id first if available to reduce DBMS load.
				bool hasSessionId = !string.IsNullOrEmpty(session.SessionID);
				if (hasSessionId)
				{
					task = "logging in with session ID.";
					if (locator.GetValidSessionID(session))
					{
						if (session.UseGSSAPI)
						{
							// A GSSAPI session that is still valid must keep using the auth
							// locator endpoint for later calls.
							locator.EndpointUrl = ServerConfig.AuthLocatorEndPoint;
						}
						return;
					}
					else if (!session.UseGSSAPI)
					{
						// Only allow GSSAPI to go through even if session ID is not useful because server can make new session ID
						throw new PipelinePilotException("Unable to log in with session ID.");
					}
				}
				if (session.UseGSSAPI)
				{
					task = "logging in with SPNEGO credentials.";
					// SPNEGO needs both a locator that supports it and an auth locator endpoint in
					// the server config.
					if (!locator.CanGetValidSID2 || !ServerConfig.GSSAPIAvailable)
					{
						throw new PipelinePilotException("SPNEGO Login is not available for this server.");
					}

					// The locator is switched to the auth endpoint before the call, and the old
					// session ID is cleared so the server issues a fresh one.
					locator.EndpointUrl = ServerConfig.AuthLocatorEndPoint;
					session.SessionID = string.Empty;
					if (locator.GetValidSessionID(session))
					{
						return;
					}
					else if (hasSessionId)
					{
						throw new PipelinePilotException("Unable to log in with session ID and SPNEGO credentials.");
					}
					else
					{
						throw new PipelinePilotException("Unable to log in with SPNEGO credentials.");
					}
				}

				// log in without session id
				if (password == null)
				{
					password = string.Empty;
				}
				task = "logging in with username.";
				// Login hands the server the client type, this SDK's VERSION and the client host
				// name, which is "?" when neither DNS nor environment access is permitted.
				session.SessionID = locator.Login(session.User, password, session.ClientType, VERSION, hostName);
				// The user name is read back from the server after login, so the session holds the
				// name as the server reports it, possibly with a domain part.
				session.User = locator.GetXmldb(ServerConfig.EvviTecXmldbEndPoint, session).FindUser();
			}
			catch (Exception e)
			{
				handleException("An error occurred while " + task, e);
			}
		}

		/// <summary>
		/// Creates a new <code>Job</code> object with the specified protocol.
		/// </summary>
		/// <param name="protocol">
		///          the server-side file path to the protocol to use for the job,
		///          or <code>null</code> to specify no protocol </param>
		/// <returns> a new <code>Job</code> on the server </returns>
		public virtual Job CreateJob(string protocol)
		{
			IRunner runner = getNewRunner();
			return new Job(this, protocol, runner);
		}

		/// <summary>
		/// Stops the specified job and resets its status to WAITING. If the job has
		/// not been started in the first place, this call does not have any effect.
		/// If the job has already completed, there is no effect.
		/// </summary>
		/// <param name="job">
		///          specific <code>Job</code> on the server to stop running </param>
		public virtual void StopJob(Job job)
		{
			job.StopJob();
		}

		/// <summary>
		/// Completely releases all allocated server resources for the specified job. 
		/// This method should be called when you are completely done with a job in
		/// order to release all server resources associated with the job.  This includes
		/// all allocated, but no longer necessary resources.  Continuing to
		/// leave allocated, unnecessary resources dramatically decreases the
		/// robustness and scalability of the system.
		/// </summary>
		/// <param name="job">
		///          specific <code>Job</code> on the server to release </param>
		public virtual void ReleaseJob(Job job)
		{
			job.ReleaseJob();
		}

		/// <summary>
		/// Exceptions that are already PipelinePilotException are rethrown unchanged, so they are
		/// never wrapped twice. Anything else is wrapped with the message. This method always
		/// throws.
		/// </summary>
		internal static void handleException(string message, Exception e)
		{
			if (e is PipelinePilotException)
			{
				throw e;
			}
			else
			{
				throw new PipelinePilotException(message, e);
			}
		}

		/// <summary>
		/// A null array, or one holding just one empty string, becomes the shared empty array, so
		/// callers can use Length without a null check. A single "" counts as no entries.
		/// </summary>
		internal static string[] checkEmptyStringArray(string[] input)
		{
			if (input == null || (input.Length == 1 && input[0].Length == 0))
			{
				input = emptyStringArray;
			}
			return input;
		}
	}

}
