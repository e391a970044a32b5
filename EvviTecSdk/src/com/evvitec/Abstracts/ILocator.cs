using System;
using System.Net;
using System.Web.Services.Protocols;
using System.Collections;
using System.Collections.Specialized;

namespace com.evvitec.Abstracts
{
	/// <summary> Creates new sessions on PP servers and converts the URLs
	/// of service pronodes into proxies that represent the pronodes.
	/// This package-private class should not be accessed outside of
	/// the Pipeline Pilot SOAP SDK.
	/// </summary>
	internal abstract class ILocator:ISharedSoapResources
	{
		/// <summary>Indicates whether the locator can successfully communicate
		/// with the Pipeline Pilot server.
		/// </summary>
		public bool CanGetValidSID
		{
			get
			{
				return canGetValidSID;
			}
			
		}
		/// <summary>Indicates whether the locator can successfully communicate
		/// with the Pipeline Pilot server.
		/// </summary>
		public bool CanGetValidSID2
		{
			get
			{
				return canGetValidSID2;
			}
			
		}
		/// <summary>The Client name used to track client logins to PipelinePilot </summary>
		internal const System.String clientEVSATIA = "{evsatia} ";
		/// <summary> All jobs
		/// @see #getAllJobs
		/// </summary>
		internal const int ALL_JOBS = 4;
		
		private System.Collections.Specialized.HybridDictionary endpointRunnerCache;
		
		protected internal bool canGetValidSID;
		protected internal bool canGetValidSID2;
		
		
		/// <summary>Returns a proxy representing the <tt>RUNNER</tt>
		/// pronode on the PP server. </summary>
		/// <param name="endpoint">the URI for the runner</param>
		/// <param name="session">the session in use</param>
		internal abstract IRunner GetRunner(System.String endpoint, proxy.PipelinePilotSession session);
		
		/// <summary>Returns a proxy representing the <tt>XMLDB</tt>
		/// pronode on the PP server. </summary>
		/// <param name="endpoint">the URI for the database</param>
		/// <param name="session">the session in use</param>
		internal abstract IXmldb GetXmldb(System.String endpoint, proxy.PipelinePilotSession session);
		/// <summary>Returns a proxy representing the <tt>FILE</tt>
		/// pronode on the PP server. </summary>
		/// <param name="endpoint">the URI for the file service</param>
		/// <param name="session">the session in use</param>
		internal abstract IFile GetFile(System.String endpoint, proxy.PipelinePilotSession session);
		
		/// <summary>Creates a new PP session. </summary>
		/// <param name="name">the user name
		/// </param>
		/// <param name="password">the user's password
		/// </param>
		/// <param name="clientType">the client type name
		/// </param>
		/// <param name="clientVersion">the client version string
		/// </param>
		/// <param name="clientMachine">the client machine name
		/// </param>
		/// <returns> the newly created session
		/// </returns>
		internal abstract System.String Login(System.String name, System.String password, System.String clientType, System.String clientVersion, System.String clientMachine);
		
		/// <summary>Returns the PP pronode identified by <tt>name</tt>. </summary>
		/// <param name="name">the name of the desired endpoint
		/// </param>
		/// <returns>			the URI for the pointer pronode
		/// </returns>
		internal abstract System.String GetEndpoint(System.String name);
		/// <summary>Returns the configuration options used to connect
		/// to a server.
		/// </summary>
		/// <returns> the configuration parameters
		/// </returns>
		internal abstract IDictionary GetConfigurationSettings();
		/// <summary>Gets the <tt>ALLJOBS</tt> from an endpoint. </summary>
		/// <param name="server">the server to query
		/// </param>
		/// <param name="clientType">the client type name
		/// </param>
		/// <returns> the list of jobs
		/// </returns>
		internal abstract proxy.Job[] GetAllJobs(proxy.PipelinePilotServer server, System.String clientType);


        internal ILocator()
            : base()
        {
            endpointRunnerCache = new System.Collections.Specialized.HybridDictionary(1);
        }

        internal static ILocator GetLocator(proxy.PipelinePilotSession session) 
        {
            System.String endpointStr = session.ServerEndpoint;
            if(endpointStr == null) 
            {
                throw new proxy.PipelinePilotException("Server endpoint is null.");
            }
            if(endpointStr.StartsWith("https://")) 
            {
                SetupSslCertificatePolicy(endpointStr);
            }
            VersionCurrent.Locator locator = new VersionCurrent.Locator(endpointStr);
            if(locator.isVersionCompatible()) 
            {
                return locator;
            }
            System.String serverVersion = locator.getServerVersion();
            if(serverVersion.StartsWith("5.")) 
            {
                return new Version5_x.Locator(endpointStr);
            }
            if(serverVersion.StartsWith("4.")) 
            {
                return new Version4_5.Locator(endpointStr);
            }
            throw new proxy.PipelinePilotException(proxy.PipelinePilotServer.PRODUCT + " " + proxy.PipelinePilotServer.VERSION + " is incompatible with the server " + serverVersion + ".");
        }
        
        private static void SetupSslCertificatePolicy(System.String endpoint) {
            if(endpoint == null || endpoint.StartsWith("https://")) {
                // If Certificate policy change allowed - use our default policy
                if(com.evvitec.proxy.ssl.SecureLoginProviderFactory.IsCertificatePolicyChangeAllowed()) {
                    System.Net.ServicePointManager.CertificatePolicy = com.evvitec.proxy.ssl.SecureLoginProviderFactory.GetInstance();
                }
                if(com.evvitec.proxy.ssl.SecureLoginProviderFactory.IsValidationCallbackChangeAllowed()) {
                    System.Net.ServicePointManager.ServerCertificateValidationCallback = 
                        com.evvitec.proxy.ssl.SecureLoginProviderFactory.GetCertificateValidationCallback();
                }
            }

        }

        internal IRunner FindRunner(System.String endpoint, proxy.PipelinePilotSession session)
        {
            if(endpoint == null) 
            {
                System.String searchKey = session.UseGSSAPI ? proxy.PipelinePilotServerConfig.AUTH_RUNNER_ENDPOINT : proxy.PipelinePilotServerConfig.RUNNER_END_POINT;
                endpoint = GetEndpoint(searchKey);
            }

            if(endpointRunnerCache.Contains(endpoint) == false) 
            {
                IRunner runner = GetRunner(endpoint, session);
                endpointRunnerCache[endpoint] = runner;
                return runner;
            }
            return (IRunner) endpointRunnerCache[endpoint];
        }

        internal virtual System.String EndpointUrl
        {
            get 
            {
                return "";
            }
            set 
            {
            }
        }

        
        internal virtual bool GetValidSessionID(proxy.PipelinePilotSession session)
        {
            return false;
        }

	}
}
