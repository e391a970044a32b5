// Stand-in for the host's API: the registrar an add-in hands its data function executors to.
using System.Collections.Generic;
using Spotfire.Dxp.Data.DataFunctions;
using Spotfire.Dxp.Framework.DocumentModel;

namespace Spotfire.Dxp.Application.Extension
{
    /// <summary>
    /// Collects the data function executors an add-in registers, one per type identifier.
    /// </summary>
    public sealed class DataFunctionExecutorRegistrar
    {
        internal readonly Dictionary<TypeIdentifier, CustomDataFunctionExecutor> Executors =
            new Dictionary<TypeIdentifier, CustomDataFunctionExecutor>();

        internal DataFunctionExecutorRegistrar()
        {
        }

        /// <summary>
        /// Registers the executor for the type identifier; a second executor for the same identifier throws.
        /// </summary>
        public void Register(TypeIdentifier typeIdentifier, CustomDataFunctionExecutor executor)
        {
            Executors.Add(typeIdentifier, executor);
        }
    }
}
