/*
 * Wraps the 4.5 runner SOAP service for one session. Methods that call the service send the stored
 * session ID and a job ID, then convert replies into SDK types such as string arrays, dictionaries
 * and proxy.JobData.
 */
using System;
using System.Collections;
using com.evvitec.Abstracts;
using com.evvitec.proxy;
using evsatia.Version4_5_Runner;

namespace com.evvitec.Version4_5
{
	internal class Runner:IRunner
	{
		private String m_sessionID;
		private EvviTecRunner runner = new EvviTecRunner();
		internal Runner( String endpoint, String sessionID )
		{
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
			evsatia.Version4_5_Runner.JobData data = runner.GetJobStatistics( m_sessionID, jobID, "" );
			return new proxy.JobData( data.numOutsTrue, data.numOutsFalse, data.componentIDs );
		}
		internal override int GetJobStatus( String jobID )
		{
			return runner.GetJobStatus( m_sessionID, jobID );
		}
		internal override IDictionary GetJobResults( String jobID )
		{
			ParameterValue[] nameValues = runner.GetJobResults( m_sessionID, jobID );
			if( null == nameValues )
			{
				return new System.Collections.Specialized.HybridDictionary(0); // Return empty map.
			}
			// Each parameter name maps to its String[] values, and Add throws if the reply repeats
			// a name.
			IDictionary results = new System.Collections.Specialized.HybridDictionary( nameValues.Length );
			for( int i=0 ; i < nameValues.Length ; ++i )
			{
				results.Add( nameValues[i].name, nameValues[i].values );
			}
			return results;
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
			// Keys must be strings and values must be String[], or the casts throw. Entries keep
			// the dictionary's enumeration order, so {"a": ["1"]} becomes one ParameterValue named
			// a with values ["1"].
			ParameterValue[] nameValues = new ParameterValue[parameterValues.Count];
			IEnumerator enumerator = parameterValues.Keys.GetEnumerator();
			int index = 0;
			while( enumerator.MoveNext() )
			{
				ParameterValue nameValue = new ParameterValue();
				nameValue.name = (String)enumerator.Current;
				nameValue.values = (String[])parameterValues[enumerator.Current];
				nameValues[index] = nameValue;
				++index;
			}
			// Launches by protocol name and returns the service's reply string.
			return runner.LaunchProtocol( m_sessionID, protocolName, nameValues );
		}
		/// <summary>
		/// Returns false only when the service has no info for the job; otherwise it copies
		/// protocol name, start time, elapsed time and status onto the job.
		/// </summary>
		internal override bool SetJobInfo( Job job )
		{
			try
			{
				JobInfoDetail info = runner.GetJobInfo( m_sessionID, job.GetJobId() );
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
				// If handleException returns instead of throwing, the method still reports true.
				PipelinePilotServer.handleException( "Error calling GetJobInfo", e );
			}
			return true;
		}
		/// <summary>
		/// Returns null without a service call, and CreateJob below does the same.
		/// </summary>
		internal override proxy.ComponentInfo GetJobComponentInfo( String jobID )
		{
			return null;
		}
		internal override String CreateJob()
		{
			return null;
		}
	}
}
