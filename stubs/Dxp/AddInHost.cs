// Stand-in for the host's API: the host's part of loading an add-in and running its data functions,
// without the host's document model, UI or computation.
using System;
using System.Collections.Generic;
using Spotfire.Dxp.Data.DataFunctions;

namespace Spotfire.Dxp.Application.Extension
{
    /// <summary>
    /// Loads add-ins into its own registrars, runs data functions through the registered
    /// executors and gives out the registered preferences.
    /// </summary>
    public sealed class AddInHost
    {
        private readonly DataFunctionExecutorRegistrar executors = new DataFunctionExecutorRegistrar();
        private readonly PreferenceRegistrar preferences = new PreferenceRegistrar();

        /// <summary>
        /// Calls the add-in's registrations with this host's registrars.
        /// </summary>
        public void Load(AddIn addIn)
        {
            addIn.Register(executors, preferences);
        }

        /// <summary>
        /// The preference instance created for the type, or null if none is registered.
        /// </summary>
        public T GetPreference<T>() where T : CustomPreference
        {
            CustomPreference preference;
            preferences.Preferences.TryGetValue(typeof(T), out preference);
            return (T)preference;
        }

        /// <summary>
        /// Runs the function with the executor registered for its executor type and returns the
        /// invocation, holding the outputs or the error message.
        /// </summary>
        public DataFunctionInvocation Execute(DataFunctionDefinition function,
            IList<DataFunctionInput> inputs, IList<DataFunctionOutput> outputs)
        {
            CustomDataFunctionExecutor executor;
            if (!executors.Executors.TryGetValue(function.ExecutorType, out executor))
            {
                throw new InvalidOperationException("No data function executor is registered for " + function.ExecutorType + ".");
            }
            DataFunctionInvocation invocation = new DataFunctionInvocation(this, function, inputs, outputs);
            executor.Execute(invocation);
            return invocation;
        }
    }
}
