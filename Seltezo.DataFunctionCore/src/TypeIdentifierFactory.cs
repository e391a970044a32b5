using Spotfire.Dxp.Framework.DocumentModel;

namespace Seltezo.DataFunctionCore
{
    /// <summary>
    /// The type identifiers this extension registers with the host.
    /// </summary>
    public static class TypeIdentifierFactory
    {
        /// <summary>
        /// Names the data function executor that runs protocols on the server; a data function
        /// whose definition names it is run by PipelinePilotExecutor.
        /// </summary>
        public static readonly TypeIdentifier PipelinePilotExecutor =
            new TypeIdentifier("Seltezo.DataFunctionCore.PipelinePilotExecutor");
    }
}
