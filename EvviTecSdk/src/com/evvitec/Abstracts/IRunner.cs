using System;
using System.Collections;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace com.evvitec.Abstracts
{
	/// <summary> Handles XML Runner requests that XMLRPC makes to a PP server.
	/// This package-private class should not be accessed outside of
	/// the Pipeline Pilot SOAP SDK.
	/// </summary>
	internal abstract class IRunner:ISharedSoapResources
    {	

		/// <summary> Returns an array of error strings for the specified instance of a process running a PP protocol.
		/// @param jobID a unique integer that identifies the job
		/// @return error array or empty array if no errors
		/// @exception XmlRpcException when XMLRPC encounters an exception
		/// @see #getComponentInfo
		/// </summary>
		internal abstract System.String[] GetJobErrors(System.String jobID);
		/// <summary> Gets the statistics for a running job.
		/// @param jobID to query
		/// @return the job data
		/// </summary>
		internal abstract proxy.JobData GetJobStatistics(System.String jobID);
		/// <summary> Gets the status of a job.
		/// @param jobID the unique integer that identifies the job to query
		/// @return the status (QUEUED, RUNNING, FINISHED, STOPPED, ERROR, ABORTED, INTERRUPTED)
		/// </summary>
		internal abstract int GetJobStatus(System.String jobID);
		/// <summary> Gets the result(s) of a running job.
		/// @param jobID to query
		/// @return an iterator containing the varying number of public values
		/// </summary>
		internal abstract System.Collections.IDictionary GetJobResults(System.String jobID);
		internal virtual System.Collections.IDictionary GetJobResults2(System.String jobID)
        {
            return null;
        }

        /// <summary> Launches a job and waits for it to complete.
        /// Not available from this server version.
        /// </summary>
        internal virtual evsatia.EvviTecRunner.BlockingJobData LaunchBlockingJob(System.String protocolName, System.Collections.IDictionary parameterValues, int timeoutMillis, int flags)
        {
            throw new proxy.PipelinePilotException("Blocking jobs available as of Pipeline Pilot version 7.5 or later.");
        }

        public static evsatia.EvviTecRunner.NameValuePair[] convertMapToNVPArray(System.Collections.IDictionary parameterValues)
        {
            evsatia.EvviTecRunner.NameValuePair[] nvpArray = new evsatia.EvviTecRunner.NameValuePair[parameterValues.Count];
            int index = 0;
            foreach (DictionaryEntry entry in parameterValues)
            {
                evsatia.EvviTecRunner.NameValuePair nvp = new evsatia.EvviTecRunner.NameValuePair();
                nvp.name = (System.String)entry.Key;
                nvp.values = (System.String[])entry.Value;
                nvpArray[index] = nvp;
                index ++;
        
            }
            return nvpArray;
        }
		
		/// <summary> Stops an in-progress instance of a process running a PP protocol.
		/// Results are valid.
		/// </summary>
		/// <param name="jobID">the unique integer that identifies the
		/// in-progress job to stop
		/// </param>
		/// <exception cref="XmlRpcException">
		/// 	thrown when XMLRPC encounters an exception
		/// </exception>
		internal abstract void StopJob(System.String jobID);
		/// <summary> Releases a running job.</summary>
		/// <param name="jobID">the unique integer that identifies the job to release
		/// </param>
		/// <exception cref="XmlRpcException">
		/// 	thrown when XMLRPC encounters an exception
		/// </exception>
		internal abstract void ReleaseJob(System.String jobID);
		/// <summary> Launches an instance of a process running a PP protocol. Using this method, the results portion of the
		/// Protocol outfit has no effect.
		/// 
		/// </summary>
		/// <param name="jobID">			unique identifier to use for the started job
		/// @param protocolName	the protocol to launch
		/// @param parameterValues	the input parameters to supply to the first processes in the protocol
		/// @return a string of the form: "[jobid]" or "[jobid] The descriptive message."
		/// </param>
		/// <exception cref="XmlRpcException">
		/// 	thrown when XMLRPC encounters an exception
		/// </exception>
		internal abstract System.String LaunchJob(System.String jobID, System.String protocolName, System.Collections.IDictionary parameterValues);
		/// <summary> Sets information about a running job.
		/// @param job to set
		/// @return boolean value of true on success, false otherwise
		/// @exception XmlRpcException when XMLRPC encounters an exception
		/// </summary>
		internal abstract bool SetJobInfo(proxy.Job job);
		/// <summary> Gets Info about a PP protocol.
		/// @param jobID to query
		/// @return the component info
		/// </summary>
		internal abstract proxy.ComponentInfo GetJobComponentInfo(System.String jobID);
		/// <summary> Creates a job on a specified server.
		/// @return the unique identifier used to name the created job
		/// @exception XmlRpcException when XMLRPC encounters an exception
		/// </summary>
		internal abstract System.String CreateJob();
    }
}
