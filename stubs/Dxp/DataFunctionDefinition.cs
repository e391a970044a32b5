// Stand-in for the host's API: the definition of a data function run by a custom executor.
using Spotfire.Dxp.Framework.DocumentModel;

namespace Spotfire.Dxp.Data.DataFunctions
{
    /// <summary>
    /// A data function's definition: the executor type that runs it and its script, the text the
    /// executor runs (for a protocol executor, the protocol's name).
    /// </summary>
    public sealed class DataFunctionDefinition
    {
        public DataFunctionDefinition(TypeIdentifier executorType, string script)
        {
            ExecutorType = executorType;
            Script = script;
        }

        public TypeIdentifier ExecutorType { get; }

        public string Script { get; }
    }
}
