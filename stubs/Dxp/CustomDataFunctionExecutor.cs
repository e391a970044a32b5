// Stand-in for the host's API: the base of a data function executor an add-in registers.

namespace Spotfire.Dxp.Data.DataFunctions
{
    /// <summary>
    /// The base of a data function executor. The host hands it one invocation per run of a data
    /// function whose definition names the executor's type.
    /// </summary>
    public abstract class CustomDataFunctionExecutor
    {
        /// <summary>
        /// Runs the function: reads the invocation's inputs, sets its outputs, or fails it.
        /// </summary>
        protected internal abstract void Execute(DataFunctionInvocation invocation);
    }
}
