/*
 * An exception for Pipeline Pilot failures that can also carry run error strings, which only the
 * message-and-array constructor sets.
 */
using System;

namespace com.evvitec.proxy
{
  /// <summary>
  /// General exception class for Pipeline Pilot .
  /// </summary>
  public class PipelinePilotException : Exception
  {
    /// <summary>
    /// Null when any constructor other than the message-and-array one was used.
    /// </summary>
    public virtual string[] RunErrors
      {
	get
	  {
	    return runErrors;
	  }
      }


    public PipelinePilotException () : base("PipelinePilotException")
    {
    }

    public PipelinePilotException (string msg) : base(msg)
    {
    }

    public PipelinePilotException (string msg, string[] runErrors) : this(msg)
    {
      this.runErrors = runErrors;
    }
    public PipelinePilotException (string msg, Exception innerException) : base(msg, innerException)
    {
    }
  
    private string[] runErrors;
  }
}
