using System;
using com.evvitec.proxy;
using Spotfire.Dxp.Data.DataFunctions;

namespace Seltezo.DataFunctionCore
{
    /// <summary>
    /// Runs a data function as a protocol on the server. The function's script names the
    /// protocol, each input parameter becomes a protocol input of the same name, and each output
    /// parameter is read from the job's results by its name.
    /// </summary>
    public class PipelinePilotExecutor : CustomDataFunctionExecutor
    {
        /// <summary>
        /// Logs in with the values of the preference the host created, runs the job and waits for
        /// it. A server error fails the invocation with the server's messages.
        /// </summary>
        protected override void Execute(DataFunctionInvocation invocation)
        {
            DataFunctionConnectorPreference preference = invocation.GetPreference<DataFunctionConnectorPreference>();
            try
            {
                PipelinePilotServer server = new PipelinePilotServer(preference.ServerAddress, preference.UserName, preference.Password);
                Job job = server.CreateJob(invocation.FunctionDefinition.Script);
                try
                {
                    foreach (DataFunctionInput input in invocation.Inputs)
                    {
                        if (input.IsColumn)
                        {
                            job.SetInputValue(input.Name, input.Column);
                        }
                        else
                        {
                            job.SetInputValue(input.Name, input.Value);
                        }
                    }

                    JobResult result = job.RunAndPoll();
                    foreach (DataFunctionOutput output in invocation.Outputs)
                    {
                        if (output.IsColumn)
                        {
                            output.Column = result.GetWebExportResultArray(output.Name);
                        }
                        else
                        {
                            output.Value = result.GetWebExportResult(output.Name);
                        }
                    }
                }
                finally
                {
                    // Released also after a failed run, so the server frees the job's resources.
                    job.ReleaseJob();
                }
            }
            catch (PipelinePilotException e)
            {
                // A failed job carries the server's error lines; other faults carry them in the
                // message, or in the exception it wraps.
                string message = e.RunErrors != null ? string.Join("\n", e.RunErrors) : e.Message;
                for (Exception inner = e.InnerException; inner != null; inner = inner.InnerException)
                {
                    message += "\n" + inner.Message;
                }
                invocation.Fail(message);
            }
        }
    }
}
