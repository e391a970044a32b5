using System;

namespace com.evvitec.proxy
{
  /// <summary>
  /// Class representing the status of the job.
  /// </summary>
  public sealed class JobStatus {
  
    /// <summary>
    /// The constructor is private, so the only instances are the static fields below. Equals is not
    /// overridden, so every comparison is by reference and holds only for these instances.
    /// </summary>
    private string name;
    
    /// <summary>
    /// The job has just been created and not been launched on the server.
    /// </summary>
    public static readonly JobStatus Initial = new JobStatus("Initial");
    
    /// <summary>
    /// The job is running.
    /// </summary>
    public static readonly JobStatus Running = new JobStatus("Running");
  
    /// <summary>
    /// The job waiting for the client to process an interaction.
    /// </summary>
    public static readonly JobStatus ClientPending = new JobStatus("ClientPending");

    /// <summary>
    /// The job is queued.
    /// </summary>
    public static readonly JobStatus Queued = new JobStatus("Queued");

    /// <summary>
    /// The job has been terminated.
    /// </summary>
    public static readonly JobStatus Stopped = new JobStatus("Stopped");

    /// <summary>
    /// The job has finished executing the protocol.
    /// </summary>
    public static readonly JobStatus Finished = new JobStatus("Finished");
    
    /// <summary>
    /// The job has finished with errors.
    /// </summary>
    public static readonly JobStatus Error = new JobStatus("Error");

    /// <summary>
    /// There is no server process that exists for the job even though the job exists.
    /// This may occur if the job was stopped or had an error before the system went down.
    /// </summary>
    public static readonly JobStatus NoServerProcessFound = new JobStatus("NoServerProcessFound");
    
    /// <summary>
    /// The status of the job is unknown.
    /// </summary>
    public static readonly JobStatus Unknown = new JobStatus("Unknown");
   
    public bool ExitStatus
    {
      get
      {
        // Exit statuses are final: GetStatus stops polling and the wait loops end once one is
        // reached. Queued and ClientPending are not exit statuses.
        return Equals(Error) 
          || Equals(Finished) 
          || Equals(Stopped) 
          || Equals(NoServerProcessFound);
      }
    }
	
    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="name">the name</param>
    private JobStatus(String name)
    {
      this.name = name;
    }

    /// <summary>
    /// Gets an instance from a <code>string</code> value.
    /// 
    /// </summary>
    /// <param name="name">the name</param>
    /// <returns> the JobStatus instance.</returns>
    public static JobStatus ValueOf(String name)
      {
	// The comparison is exact and case-sensitive; null or any other string gives Unknown.
	if (Initial.name.Equals(name)) return Initial;
	if (Running.name.Equals(name)) return Running;
	if (ClientPending.name.Equals(name)) return ClientPending;
	if (Queued.name.Equals(name)) return Queued;
	if (Stopped.name.Equals(name)) return Stopped;
	if (Finished.name.Equals(name)) return Finished;
	if (Error.name.Equals(name)) return Error;
	if (NoServerProcessFound.name.Equals(name)) return NoServerProcessFound;
	return Unknown;
      }
    
    public bool IsError()
    {
      // Stopped is an exit status but not an error.
      return Equals(Error) || Equals(NoServerProcessFound);
    }

    public override string ToString()
      {
	return name;
      }

    internal static JobStatus GetRunStatusFromProcessorState(int myStatus)
      {
	// Several server states share one status: 0 and 1 give Initial, 4 and 5 give Stopped, and 3
	// and 11 give ClientPending. Any unlisted code gives Unknown, which WaitForExitStatus2 treats
	// as not launched.
	switch (myStatus)
	  {
	  case 0: // INITIAL
	  case 1: // JOB_ALLOCATED_TO_SERVER
	    return Initial;
	  case 2: // RUNNING
	    return Running;
	  case 3: // CLIENT_PENDING
	    return ClientPending;
	  case 4: // SHUTDOWNREQUESTED_MAYEXIT
	  case 5: // STOPPED
	    return Stopped;
	  case 6: // FINISHED
	    return Finished;
	  case 7: // ERROR
	    return Error;
	  case 8: // NO_SERVER_PROCESS
	    return NoServerProcessFound;
	  case 11: // ERROR_PENDING_CLIENT
	    return ClientPending;
	  case 12: // QUEUED
	    return Queued;
	  default: // Unknown
	    return Unknown;
	  }
      }
  }
}
