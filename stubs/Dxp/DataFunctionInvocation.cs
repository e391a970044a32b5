// Stand-in for the host's API: what the host hands an executor for one run of a data function.
using System.Collections.Generic;
using Spotfire.Dxp.Application.Extension;

namespace Spotfire.Dxp.Data.DataFunctions
{
    /// <summary>
    /// One run of a data function: its definition, its input values by parameter name, the output
    /// parameters to set, and the host's registered preferences.
    /// </summary>
    public sealed class DataFunctionInvocation
    {
        private readonly AddInHost host;

        internal DataFunctionInvocation(AddInHost host, DataFunctionDefinition functionDefinition,
            IList<DataFunctionInput> inputs, IList<DataFunctionOutput> outputs)
        {
            this.host = host;
            FunctionDefinition = functionDefinition;
            Inputs = inputs;
            Outputs = outputs;
        }

        public DataFunctionDefinition FunctionDefinition { get; }

        public IList<DataFunctionInput> Inputs { get; }

        public IList<DataFunctionOutput> Outputs { get; }

        /// <summary>
        /// Null unless the invocation failed.
        /// </summary>
        public string ErrorMessage { get; private set; }

        public bool Failed => ErrorMessage != null;

        /// <summary>
        /// The preference instance the host created for the type, or null if none is registered.
        /// </summary>
        public T GetPreference<T>() where T : CustomPreference
        {
            return host.GetPreference<T>();
        }

        /// <summary>
        /// Marks the run as failed; the host shows the message instead of the outputs.
        /// </summary>
        public void Fail(string message)
        {
            ErrorMessage = message;
        }
    }
}
