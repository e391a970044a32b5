/*
 * Wraps the generated SOAP runner client so that each job call sends the session ID captured when
 * the wrapper was built. The constructor fixes the endpoint URL and session; when the session uses
 * GSSAPI it also sets up the client's cookie handling. The wrapper can be serialized through
 * ISerializable, which stores only the session ID and endpoint. The methods mostly forward their
 * arguments. A few convert results into SDK types such as JobData, ComponentInfo or dictionaries,
 * or copy job details onto a Job.
 */
namespace com.evvitec.VersionCurrent
{
	using System;
	using System.Runtime.Serialization;
	using System.Collections;

	using evsatia;

	using com.evvitec.proxy;
	using com.evvitec.SoapClient;
	using com.evvitec.Abstracts;

	[Serializable]
	internal class Runner
		: com.evvitec.Abstracts.IRunner, ISerializable
	{
		private com.evvitec.SoapClient.Runner runner;
		private String m_sessionID;
		/// <summary>
		/// Recorded only by the constructor from a live session. A deserialized Runner keeps the
		/// default false.
		/// </summary>
		private bool m_isGSSAPI;

		internal Runner(String endpoint, PipelinePilotSession session)
		{
			runner = new com.evvitec.SoapClient.Runner();
			runner.Url=endpoint;
			// Unlike Xmldb, the session ID is kept even under GSSAPI, so runner calls still send
			// it alongside the cookie setup.
			m_sessionID = session.SessionID;
			if(session.UseGSSAPI)
			{
				m_isGSSAPI = true;
				runner.InitCookieMonster(session);
			}
		}

		/// <summary>
		/// Restores only the endpoint and session ID. The stored "Version" value is not read, and
		/// no cookie setup is done.
		/// </summary>
		public Runner(SerializationInfo info, StreamingContext context)
		{
			runner = new com.evvitec.SoapClient.Runner();
			m_sessionID = info.GetString("SessionID");
			runner.Url = info.GetString("EndPoint");
		}

		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// A GSSAPI runner cannot be written out, because the deserializing constructor has no
			// way to rebuild its cookie state.
			if(m_isGSSAPI)
			{
					throw new PipelinePilotException("Serialization of jobs with Windows Integrated Authentication is not currently supported. Please contact support to request this feature.");
			}
			info.AddValue("Version", 20080630);
			info.AddValue("SessionID", m_sessionID);
			info.AddValue("EndPoint",runner.Url);
		}

		internal override String[] GetJobErrors(String jobID)
		{
			evsatia.EvviTecRunner.JobErrors jobErrors = this.runner.GetJobErrors(this.m_sessionID, jobID);
			String[] retErrors = null;
			if (jobErrors != null)
			{
				retErrors = jobErrors.errors;
			}
			// When the server returns no JobErrors object, null is passed on, so the helper
			// decides what an empty result looks like.
			return PipelinePilotServer.checkEmptyStringArray(retErrors);
		}

		internal override JobData GetJobStatistics(String jobID)
		{
			evsatia.EvviTecRunner.JobData jobData = this.runner.GetJobStatistics(this.m_sessionID, jobID, "");
			return new JobData(jobData.numOutsTrue, jobData.numOutsFalse, jobData.componentIDs);
		}

		internal override int GetJobStatus(String jobID)
		{
			return this.runner.GetJobStatus(this.m_sessionID, jobID);
		}

		internal override IDictionary GetJobResults(String jobID)
		{
			evsatia.EvviTecRunner.NameValuePair[] propertyValues = this.runner.GetJobResults(this.m_sessionID, jobID);
			return Job.convertNVPArrayToMap(propertyValues);
		}

		internal override IDictionary GetJobResults2(String jobID)
		{
			evsatia.EvviTecRunner.NameValuePair[] propertyValues = this.runner.GetJobResults2(this.m_sessionID, jobID, 0);
			return Job.convertNVPArrayToMap(propertyValues);
		}

		internal override void StopJob(String jobID)
		{
			this.runner.StopJob(this.m_sessionID, jobID);
		}

		internal override void ReleaseJob(String jobID)
		{
			this.runner.ReleaseJob(this.m_sessionID, jobID);
		}

		internal override String LaunchJob(String jobID, String protocolName, IDictionary parameterValues)
		{
			// The array is sized from Count and filled in key order. Every key must be a String
			// and every value a String[], or the casts throw InvalidCastException.
			evsatia.EvviTecRunner.NameValuePair[] nameValuePairs = new evsatia.EvviTecRunner.NameValuePair[parameterValues.Count];
			IEnumerator keys = parameterValues.Keys.GetEnumerator();
			int i = 0;
			while(keys.MoveNext())
			{
				evsatia.EvviTecRunner.NameValuePair pair = new evsatia.EvviTecRunner.NameValuePair();
				pair.name = (String) keys.Current;
				pair.values = (String[]) parameterValues[keys.Current];
				nameValuePairs[i] = pair;
				i++;
			}
			return this.runner.LaunchJob(this.m_sessionID, jobID, protocolName, nameValuePairs);
		}

		
		internal override evsatia.EvviTecRunner.BlockingJobData LaunchBlockingJob(String protocolName, IDictionary parameterValues, int timeoutMillis, int flags)
		{
			evsatia.EvviTecRunner.NameValuePair[] nvps = com.evvitec.Abstracts.IRunner.convertMapToNVPArray(parameterValues);
			return this.runner.LaunchBlockingJob(this.m_sessionID, protocolName, nvps, timeoutMillis, flags);
		}

		internal override ComponentInfo GetJobComponentInfo(String jobID)
		{
			evsatia.EvviTecRunner.ComponentInfo proxy = this.runner.GetJobComponentInfo(this.m_sessionID, jobID);
			// Null is returned both when there is no reply and when the reply is empty, for
			// example fullName "" with no parameters.
			if (proxy == null || proxy.fullName == null)
			{
				return null;
			}
			if(proxy.fullName.Length == 0 && proxy.parameters == null)
			{
				return null;
			}
			// No Xmldb is passed here, unlike Xmldb.GetComponentInfo, which passes itself.
			return new ComponentInfo(proxy, null);
		}

		internal override bool SetJobInfo(Job job)
		{
			try
			{
				evsatia.EvviTecRunner.JobInfoDetail proxy = this.runner.GetBasicJobInfo(this.m_sessionID, job.GetJobId());
				// Only a missing reply or info gives false, which makes Locator.GetAllJobs drop
				// the job.
				if (proxy == null || proxy.info == null)
				{
					return false;
				}

				evsatia.EvviTecRunner.JobInfo jobInfo = proxy.info;
				job.ProtocolName = jobInfo.protocolName;
				job.SetStartTime(jobInfo.startDate);
				job.SetElapsedTime(jobInfo.elapsedTime);
				job.SetStatus(JobStatus.GetRunStatusFromProcessorState(jobInfo.statusState));
			}
			catch(Exception e)
			{
				// If handleException returns, the method still reports true, even though the job
				// may be partly filled.
				PipelinePilotServer.handleException("Error calling GetBasicJobInfo", e);
			}
			return true;
		}

		internal override String CreateJob()
		{
			return this.runner.CreateJob(this.m_sessionID);
		}
	}
}
