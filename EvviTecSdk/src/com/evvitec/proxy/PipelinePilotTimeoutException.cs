namespace com.evvitec.proxy
{
	/// <summary>
	/// This exception indicates that a PipelinePilot Job or Service is still running after a period of time
	/// waiting for it to complete.
	/// Non-blocking versions of methods are prefered to these.
	/// </summary>
	public class PipelinePilotTimeoutException : PipelinePilotException
	{
		/// <param name="msg"> message describing the exception condition </param>
		public PipelinePilotTimeoutException(string msg) : base("PipelinePilotTimeoutException: " + msg)
		{
		}

		/// <summary>
		/// This exception indicates that a PipelinePilot Job or Service is still running after a period of time
		/// waiting for it to complete.
		/// </summary>
		/// <param name="msg"> message describing the exception condition </param>
		/// <param name="innerException"> underlying exception </param>
		private PipelinePilotTimeoutException(string msg, System.Exception innerException)
			: base("PipelinePilotTimeoutException: " + msg, innerException)
		{
		}

		/// <summary>
		/// This exception indicates that a PipelinePilot Job or Service is still running after a period of time
		/// waiting for it to complete.
		/// </summary>
		/// <param name="msg"> message describing the exception condition </param>
		/// <param name="runErrors"> reasons for run failures </param>
		private PipelinePilotTimeoutException(string msg, string[] runErrors) : base("PipelinePilotTimeoutException: " + msg, runErrors)
		{
		}
	}

}
