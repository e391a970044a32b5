using System;
using System.Collections;
using com.evvitec.Abstracts;
using com.evvitec.SoapClient;
using com.evvitec.proxy;
using evsatia;

namespace com.evvitec.Version5_x
{
	/// <summary>
	/// Locator for 5.x servers. It hands out 5.x runner, XMLDB and file clients bound to the
	/// session's ID.
	/// </summary>
	internal class Locator:ILocator
	{
		private SoapClient.Locator locator;
		internal Locator( String endpoint )
		{
			locator = new SoapClient.Locator();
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
			// The client type is sent with clientEVSATIA prefixed.
			return locator.Login( name, password, clientEVSATIA + clientType, clientVersion, clientMachine );
		}
		internal override String GetEndpoint( String name )
		{
			return locator.GetEndpoint( name );
		}
		internal override Job[] GetAllJobs( PipelinePilotServer server, String clientType )
		{
			String sessionID = server.ppSession.SessionID;
			// Each job may name its own host endpoint, so runners are looked up per job.
			evsatia.EvviTecLocator.Job[] getJobs = locator.GetAllJobs( sessionID, clientType, ALL_JOBS );

			// If we got a list of jobs, then try to build the Job objects.
			if( null != getJobs )
			{
				ArrayList jobList = new ArrayList(getJobs.Length);
				for( int i=0 ; i < getJobs.Length ; i++ )
				{
					// Make sure our job end point is set to something.
					String jobID = getJobs[i].jobID;
					String jobEndPoint = getJobs[i].jobHostEndPoint;
					// Jobs without an endpoint are logged and left out of the result rather than
					// failing the whole list.
					if (null == jobEndPoint || jobEndPoint.Length == 0)
					{
						//Allow this to happen, but give feedback to the Console.
						//This can be an issue with zombie jobs, and callers of the may want to handle this differently.
						System.Console.Error.WriteLine( "Runner end point is empty for job: " + jobID );
					}
					else //ok end point
					{
						// Build the runner.
						IRunner runner = FindRunner( jobEndPoint, server.ppSession );
						Job job;
						try
						{
							// The protocol name starts as null and is filled in by SetJobInfo.
							job = new Job( server, null, jobID, runner );
							// Framework runners don't know job's protocol name when the
							// first get job info is executed so we do it here.
							if( !runner.SetJobInfo( job ) )
							{
								job = null; // Didn't get the job info.
							}
						}
						catch (System.Net.WebException) //something bad happened, keep going
						{
							System.Console.Error.WriteLine( "Error getting info for job: " + jobID + " at endpoint: " + jobEndPoint );
							job = null;
							continue; //next job
						}
						// Jobs for which SetJobInfo returned false are logged and left out.
						if( null == job )
						{
							System.Console.Error.WriteLine( "JobInfo is empty for job: " + jobID );
						}
						else //ok job
						{	//put it in list
							jobList.Add( job );
						}
					} //end valid endpoint
				}
				if( jobList.Count > 0 )
				{
					return (Job[])jobList.ToArray(typeof(Job));
				}
			} //end workable jobs

			// Never null: an empty array covers both a null server list and a list where every job
			// was skipped.
			return new Job[0]; // Return empty array.
		}
		internal override IDictionary GetConfigurationSettings()
		{
			evsatia.EvviTecLocator.NameValuePair[] nameValues = locator.GetConfigurationSettings();
			// Convert the name value pair array to a dictionary of objects.
			IDictionary map = new Hashtable(nameValues.Length);
			for( int i=0 ; i < nameValues.Length ; i++ )
			{
				map.Add( nameValues[i].name, nameValues[i].values );
			}
			return map;
		}
	}
}
