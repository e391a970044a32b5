/*
 * Serves as the 4.5 locator. It forwards login and endpoint lookups to the locator SOAP service,
 * creates the 4.5 Runner, Xmldb and File wrappers bound to a session ID, and turns the server's
 * job list and configuration into SDK objects. GetAllJobs picks the runner endpoint from the
 * server configuration before it asks for jobs.
 */
using System;
using System.Collections;
using com.evvitec.Abstracts;
using com.evvitec.proxy;
using evsatia;
using evsatia.Version4_5_Locator;

namespace com.evvitec.Version4_5
{
	internal class Locator:ILocator
	{
		private EvviTecLocator locator;
		internal Locator( String endpoint )
		{
			locator = new EvviTecLocator();
			locator.Url = endpoint;
		}
		internal override IRunner GetRunner( String endpoint, PipelinePilotSession session )
		{
			return new Runner( endpoint, session.SessionID );
		}
		internal override IXmldb GetXmldb( String endpoint, PipelinePilotSession session )
		{
			return new Xmldb( endpoint, session.SessionID );
		}
		internal override IFile GetFile( String endpoint, PipelinePilotSession session )
		{
			return new File( endpoint, session.SessionID );
		}
		internal override String Login( String name, String password, String clientType, String clientVersion, String clientMachine )
		{
			return locator.Login( name, password, clientType, clientVersion, clientMachine );
		}
		internal override String GetEndpoint( String name )
		{
			return locator.GetEndpoint( name );
		}
		internal override Job[] GetAllJobs( PipelinePilotServer server, String clientType )
		{
			String sessionID = server.ppSession.SessionID;

			String jobEndPoint = null;
			// With clustering enabled the endpoint stays null and FindRunner receives null;
			// otherwise the configured runner endpoint is used.
			if( !server.ServerConfig.ClusteringEnabled )
			{
				jobEndPoint = server.ServerConfig.EvviTecRunnerEndPoint;
			}
			IRunner runner = FindRunner( jobEndPoint, server.ppSession );

			JobInfo[] getJobs = locator.GetAllJobs( sessionID );
			if( null == getJobs )
			{
				return new Job[0]; // Return empty array.
			}

			Job[] jobs = new Job[getJobs.Length];
			for( int i=0 ; i < getJobs.Length ; i++ )
			{
				// Every Job shares the single runner found above, and its processor state is
				// mapped through JobStatus.
				Job job = new Job( server, getJobs[i].protocolName, getJobs[i].jobID, runner );
				job.SetElapsedTime( getJobs[i].elapsedTime );
				job.SetStatus( JobStatus.GetRunStatusFromProcessorState( getJobs[i].statusState ) );
				job.SetStartTime( getJobs[i].startDate );
				jobs[i] = job;
			}

			return jobs;
		}
		internal override IDictionary GetConfigurationSettings()
		{
			ParameterValue[] nameValues = locator.GetConfigurationSettings();
			// Two extra slots leave room for the upload and download keys added below.
			IDictionary map = new Hashtable( nameValues.Length + 2 );
			for( int i=0 ; i < nameValues.Length ; i++ )
			{
				map.Add( nameValues[i].name, nameValues[i].values );
			}
			// Indexer assignment overwrites any value the server sent for these keys with the
			// shared one-element array.
			map[ PipelinePilotServerConfig.UPLOAD_END_POINT ] = empty;
			map[ PipelinePilotServerConfig.DOWNLOAD_END_POINT ] = empty;
			return map;
		}
		private static String[] empty = new String[]{ String.Empty };
	}
}
