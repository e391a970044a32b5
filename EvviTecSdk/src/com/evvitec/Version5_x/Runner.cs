/*
 * Wraps the runner SOAP service through SoapClient.Runner for one session. Service calls send the
 * stored session ID and a job ID, and replies become SDK types, with name/value pairs converted by
 * proxy.Job.convertNVPArrayToMap.
 */
using System;
using System.Collections;
using com.evvitec.Abstracts;
using com.evvitec.SoapClient;
using com.evvitec.proxy;
using evsatia.EvviTecRunner;

namespace com.evvitec.Version5_x
{
	internal class Runner:IRunner
	{
		private SoapClient.Runner runner;
		private String m_sessionID;
		internal Runner( String endpoint, String sessionID )
		{
			runner = new SoapClient.Runner();
			runner.Url = endpoint;
			m_sessionID = sessionID;
		}
		internal override String[] GetJobErrors( String jobID )
		{
			JobErrors jobErrors = runner.GetJobErrors( m_sessionID, jobID );
			String[] errors = null;
			if( null != jobErrors )
			{
				errors = jobErrors.errors;
			}
			// A null JobErrors reply reaches checkEmptyStringArray as a null array.
			return PipelinePilotServer.checkEmptyStringArray( errors );
		}
		internal override proxy.JobData GetJobStatistics( String jobID )
		{
			evsatia.EvviTecRunner.JobData data = runner.GetJobStatistics( m_sessionID, jobID, "" );
			return new proxy.JobData( data.numOutsTrue, data.numOutsFalse, data.componentIDs );
		}
		internal override int GetJobStatus( String jobID )
		{
			return runner.GetJobStatus( m_sessionID, jobID );
		}
		internal override IDictionary GetJobResults( String jobID )
		{
			NameValuePair[] nameValues = runner.GetJobResults( m_sessionID, jobID );
			return proxy.Job.convertNVPArrayToMap( nameValues );
		}
		internal override void StopJob( String jobID )
		{
			runner.StopJob( m_sessionID, jobID );
		}
		internal override void ReleaseJob( String jobID )
		{
			runner.ReleaseJob( m_sessionID, jobID );
		}
		internal override String LaunchJob( String jobID, String protocolName, IDictionary parameterValues )
		{
			// Keys must be strings and values must be String[], or the casts throw. Pairs follow
			// the dictionary's key order, so {"x": ["1","2"]} becomes one pair named x with two
			// values.
			NameValuePair[] nameValues = new NameValuePair[parameterValues.Count];
			IEnumerator enumerator = parameterValues.Keys.GetEnumerator();
			int index = 0;
			while( enumerator.MoveNext() )
			{
				NameValuePair nameValue = new NameValuePair();
				nameValue.name = (String)enumerator.Current;
				nameValue.values = (String[])parameterValues[enumerator.Current];
				nameValues[index] = nameValue;
				++index;
			}
			// Both the job ID and the protocol name go to the service, which returns the result
			// string.
			return runner.LaunchJob( m_sessionID, jobID, protocolName, nameValues );
		}
		internal override proxy.ComponentInfo GetJobComponentInfo( String jobID )
		{
			evsatia.EvviTecRunner.ComponentInfo compInfo = runner.GetJobComponentInfo( m_sessionID, jobID );
			// No info is reported when the reply or its fullName is null, or when fullName is
			// empty and parameters are null; an empty fullName with parameters still yields a
			// ComponentInfo.
			if ( compInfo == null
				|| compInfo.fullName == null
				|| (compInfo.fullName.Length == 0 && compInfo.parameters == null) )
			{
				return null;
			}
			else	// no xmlDB for runner
			{
				return new proxy.ComponentInfo( compInfo, null );
			}
		}

		internal override bool SetJobInfo( proxy.Job job )
		{
			try
			{
				// Data from GetBasicJobInfo sets the job's protocol name, times and status, and
				// false is returned only when no info comes back.
				JobInfoDetail info = runner.GetBasicJobInfo( m_sessionID, job.GetJobId() );
				if( null == info || null == info.info )
				{
					return false;
				}
				JobInfo jobInfo = info.info;
				job.ProtocolName = jobInfo.protocolName;
				job.SetStartTime( jobInfo.startDate );
				job.SetElapsedTime( jobInfo.elapsedTime );
				job.SetStatus( JobStatus.GetRunStatusFromProcessorState( jobInfo.statusState ) );
			}
			catch( Exception e )
			{
				// If handleException returns rather than throws, true is still returned.
				PipelinePilotServer.handleException("Error calling GetBasicJobInfo", e );
			}
			return true;
		}
		internal override String CreateJob()
		{
			return null;
		}
	}
}
