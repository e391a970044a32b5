using Spotfire.Dxp.Application.Extension;
using Spotfire.Dxp.Framework.DocumentModel;

namespace Seltezo.DataFunctionCore
{
    /// <summary>
    /// This AddIn class will be automatically instantiated by Spotfire when the extension is loaded.
    /// </summary>
    public class DataFunctionConnectorAddin : AddIn
    {
        /// <summary>
        /// Static, so the flag is shared by every instance of this add-in for the whole process; a
        /// second instance skips registration instead of registering the executor again.
        /// </summary>
        private static bool _dataFunctionRegistered = false;
        private static bool _dataFunctionPreferencesRegistered = false;

        /// <summary>
        /// This method can override the RegisterDataFunctionExecutors method of the AddIn class. 
        /// It is used to specify which custom data function executors shipped in this
        /// extension that should be made available for selection in the information 
        /// designer. Before anything else it is important to call the base method.
        /// <param name="registrar">
        /// An object with utility methods to register custom data function executors to Spotfire.
        /// </param>
        /// </summary>
        protected override void RegisterDataFunctionExecutors(DataFunctionExecutorRegistrar registrar)
        {
            // The flag is set before registering, so if Register throws, later calls will not
            // retry and the executor stays unregistered.
            if (_dataFunctionRegistered == false)
            {
                _dataFunctionRegistered = true;
                base.RegisterDataFunctionExecutors(registrar);

                // Register the data function executor.
                registrar.Register(TypeIdentifierFactory.PipelinePilotExecutor, new PipelinePilotExecutor());
            }
        }

        /// <summary>
        /// Follows the same run-once rule as the executor registration, using its own flag.
        /// </summary>
        protected override void RegisterPreferences(PreferenceRegistrar registrar)
        {
            if (_dataFunctionPreferencesRegistered == false)
            {
                _dataFunctionPreferencesRegistered = true;
                base.RegisterPreferences(registrar);

                // Registers the settings page type; the registrar creates it, so no instance is
                // made here.
                registrar.Register<DataFunctionConnectorPreference>();
            }
        }
    }
}
