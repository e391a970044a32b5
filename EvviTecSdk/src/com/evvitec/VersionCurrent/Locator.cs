namespace com.evvitec.VersionCurrent
{
	using System;
	using System.Collections;
	using System.Net;

	using com.evvitec.Abstracts;
	using com.evvitec.proxy;

	using evsatia;

	/// <summary>
	/// Wraps the SOAP locator service. It probes once for optional server methods and picks an
	/// older or newer call for version checks and session renewal.
	/// </summary>
	internal class Locator : ILocator
	{
		internal com.evvitec.SoapClient.Locator locator;

		string serverVersion;
		bool canCheckClientTypeCompatibility = false;

		/// <summary>
		/// Initializes a new instance of the <see cref="Locator"/> class.
		/// </summary>
		/// <param name="endpoint">The endpoint.</param>
		internal Locator(string endpoint)
		{
			// Construction makes a network call. ListMethods runs as soon as the Url is set, so
			// the endpoint must be reachable here.
			locator = new com.evvitec.SoapClient.Locator();
			locator.Url=endpoint;

			// determine which of the optional methods the server we are talking to supports
			String[] methodNames = locator.ListMethods("").Split( ";".ToCharArray() );
			// Names are matched exactly, including case. A method not in the semicolon-separated
			// list leaves its flag false, which selects the fallback path later.
			foreach(String methodName in methodNames)
			{
				if(methodName.Equals("CheckClientTypeCompatibility")){
					this.canCheckClientTypeCompatibility = true;
				}else if(methodName.Equals("GetValidSessionID")) {
					this.canGetValidSID = true;
				}else if(methodName.Equals("GetValidSessionID2")) {
					this.canGetValidSID2 = true;
				}
			}
		}

		/// <summary>
		/// Determines whether this client is compatible with the server.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if the client is compatible; otherwise, <c>false</c>.
		/// </returns>
		internal bool isVersionCompatible()
		{
			// A server without CheckClientTypeCompatibility counts as incompatible. serverVersion
			// then stays null, so getServerVersion will query it separately.
			if (this.canCheckClientTypeCompatibility)	{
				evsatia.EvviTecLocator.ServerInfo serverExpectedInfo;
				serverExpectedInfo = locator.CheckClientTypeCompatibility("{evsatia} EVSATIA", PipelinePilotServer.VERSION, 0);
				// Cached here so that getServerVersion can skip its own call.
				serverVersion = serverExpectedInfo.serverVersion;
				// A client newer than the server is accepted even when the server does not report
				// it as compatible.
				return serverExpectedInfo.clientCompatibleEnum == evsatia.EvviTecLocator.VersionCompatibility.CompatibilityTrue || serverExpectedInfo.versionComparisonEnum == evsatia.EvviTecLocator.VersionComparison.ClientIsNewerThanServer;
			}
			return false;
		}

		/// <summary>
		/// Returns the version of the Server that we are communicating with.
		/// </summary>
		internal string getServerVersion()
		{
			// Fetched lazily. If the server returns a null version, the call is repeated on every
			// request.
			if(serverVersion == null)
			{
				serverVersion = this.locator.CheckPipelinePilotClientVersion(PipelinePilotServer.VERSION).serverVersion;
			}
			return serverVersion;
		}

		/// <summary>
		/// Gets the runner.
		/// </summary>
		/// <param name="endpoint">The endpoint.</param>
		/// <param name="session">The session.</param>
		/// <returns></returns>
		internal override IRunner GetRunner(String endpoint, PipelinePilotSession session)
		{
			return new Runner(endpoint, session);
		}

		/// <summary>
		/// Gets the Xmldb.
		/// </summary>
		/// <param name="endpoint">The endpoint.</param>
		/// <param name="session">The session.</param>
		/// <returns></returns>
		internal override IXmldb GetXmldb(String endpoint, PipelinePilotSession session)
		{
			return new Xmldb(endpoint, session);
		}

		/// <summary>
		/// Gets the file.
		/// </summary>
		/// <param name="endpoint">The endpoint to use for this service.</param>
		/// <param name="session">The session.</param>
		/// <returns></returns>
		internal override IFile GetFile(String endpoint, PipelinePilotSession session)
		{
			return new File(endpoint, session);
		}

		/// <summary>
		/// Logs in.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="password">The password.</param>
		/// <param name="clientType">Type of the client.</param>
		/// <param name="clientVersion">The client version.</param>
		/// <param name="clientMachine">The client machine.</param>
		/// <returns></returns>
		internal override String Login(String name, String password, String clientType, String clientVersion, String clientMachine)
		{
			// The clientEVSATIA prefix is added here and in GetValidSessionID, so the server always
			// sees the same combined client type.
			return this.locator.Login(name, password, clientEVSATIA+clientType, clientVersion, clientMachine);
		}

		/// <summary>
		/// Gets the endpoint.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <returns></returns>
		internal override String GetEndpoint(String name)
		{
			return this.locator.GetEndpoint(name);
		}

		/// <summary>
		/// Gets all jobs.
		/// </summary>
		/// <param name="server">The server.</param>
		/// <returns></returns>
		internal override Job[] GetAllJobs(PipelinePilotServer server, String clientType)
		{
			// Under GSSAPI an empty session ID is sent, the same way Xmldb does.
			String sessionID = server.ppSession.UseGSSAPI ? String.Empty : server.ppSession.SessionID;
			evsatia.EvviTecLocator.Job[] jobs = this.locator.GetAllJobs(sessionID, clientType, ALL_JOBS);
			if (jobs != null)
			{
				int i;
				String jobID, endpoint;
				Job job;
				ArrayList jobArrayList = new ArrayList(jobs.Length);
				for (i=0; i<jobs.Length; i++)
				{
					jobID = jobs[i].jobID;
					endpoint = jobs[i].jobHostEndPoint;

					// A job with no runner endpoint is logged and skipped, so one bad entry never
					// fails the whole listing.
					if(endpoint == null || endpoint.Length == 0)
					{
						Console.Error.WriteLine("Runner end point is empty for job: "+jobID);
						continue;
					}

					// Each job is bound to the runner at the endpoint the server reported, which
					// can differ from this locator's URL.
					IRunner newRunner = FindRunner(endpoint, server.Session);
					try
					{
						job = new Job(server, null, jobID, newRunner);
						// Only a WebException is caught per job. Any other exception aborts the
						// whole listing.
						if (!newRunner.SetJobInfo(job))
						{
							job = null;
						}
					}
					catch(WebException)
					{
						Console.Error.WriteLine("Error getting info for job: "+jobID+" at endpoint: "+endpoint);
						job = null;
						continue;
					}

					if (job == null)
					{
						Console.Error.WriteLine("JobInfo is empty for job: "+jobID);
						continue;
					}
					jobArrayList.Add(job);
				}
				if (jobArrayList.Count > 0)
				{
					return (Job[]) jobArrayList.ToArray(typeof(Job));
				}
			}
			// Never returns null. The result is empty when the server returns null or every job
			// was skipped.
			return new Job[0];
		}

		/// <summary>
		/// Gets the configuration settings.
		/// </summary>
		/// <returns></returns>
		internal override IDictionary GetConfigurationSettings()
		{
			evsatia.EvviTecLocator.NameValuePair[] valuePairs = this.locator.GetConfigurationSettings();
			// Each name maps to its whole values array. Hashtable.Add throws ArgumentException if
			// the server sends the same name twice.
			IDictionary results = new Hashtable(valuePairs.Length);
			for (int i=0; i<valuePairs.Length; i++)
			{
				results.Add(valuePairs[i].name, valuePairs[i].values);
			}
			return results;
		}

		// this is used to set the endpoint to the dynamically configured address
		internal override String EndpointUrl
		{
			// Changing the Url affects only calls made after the change.
			get { return this.locator.Url; }

			set { this.locator.Url = value; }
		}

		/// <summary>
		/// Gets a valid session ID.
		/// </summary>
		/// <param name="session">The session.</param>
		/// <returns>true if successful</returns>
		internal override bool GetValidSessionID(PipelinePilotSession session)
		{
			// Without an existing session ID the server is never contacted and false is returned.
			if(session != null && session.SessionID != null)
			{
				String username = null;
				String newSessionId = null;
				
				if(this.canGetValidSID2)
				{
					// An empty client type is sent when none is set. The server's
					// sessionidclienttype reply is applied only in that case.
					String sct = session.ClientTypeIsEmpty() ? String.Empty : session.ClientType;
					locator.InitCookieMonster(session);
					// Captured before the reply is read, so UseGSSAPI is assigned only when the
					// server's answer differs from it.
					bool wasGssapi = session.UseGSSAPI;
					String[] serverPropertyNames = new String[0];
					evsatia.EvviTecLocator.NameValuePair[] propertyNameValuePairs = this.locator.GetValidSessionID2(session.SessionID, clientEVSATIA + sct, PipelinePilotServer.VERSION, Dns.GetHostName(), serverPropertyNames);
					foreach(evsatia.EvviTecLocator.NameValuePair nameValuePair in propertyNameValuePairs)
					{
						// Property names are compared case-insensitively and only the first value
						// is used. Unknown names are ignored.
						String nameString = nameValuePair.name.ToLower();
						if(nameString.Equals("sessionid"))
						{
							newSessionId = nameValuePair.values[0];
						}
						else if(nameString.Equals("isgssapi"))
						{
							// Any value other than "true" turns GSSAPI off.
							String valueString = nameValuePair.values[0].ToLower();
							if(valueString.Equals("true"))
							{
								if(!wasGssapi)
								{
									session.UseGSSAPI = true;
								}
							}
							else
							{
								if(wasGssapi)
								{
									session.UseGSSAPI = false;
								}
							}
						}
						else if(nameString.Equals("username"))
						{
							username = nameValuePair.values[0];
						}
						else if(nameString.Equals("sessionidclienttype") && session.ClientTypeIsEmpty())
						{
							session.ClientType = nameValuePair.values[0];
						}
					}
				}
				else
				{
					// The older call always clears GSSAPI. Any exception leaves newSessionId null,
					// so the method returns false instead of throwing.
					session.UseGSSAPI = false;
					try
					{
						newSessionId = this.locator.GetValidSessionID(session.SessionID, clientEVSATIA + session.ClientType, PipelinePilotServer.VERSION, Dns.GetHostName(), out username);
					}
					catch(Exception)
					{
					}
				}
				// Both values must be non-empty. Otherwise SessionID and User are left alone,
				// although UseGSSAPI and ClientType may already have changed.
				if(newSessionId != null && newSessionId.Length > 0 && username != null && username.Length > 0)
				{
					// This runs before SessionID and User are replaced, so the cookie is set up
					// from the session as it stood.
					if(session.UseGSSAPI)
					{
						this.locator.InitCookieMonster(session);
					}
					session.SessionID = newSessionId;
					session.User = username;
					return true;
				}
			}
			return false;
		}
	}
}
