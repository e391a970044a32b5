// Stand-in for the host's API: the base class of an add-in, whose registrations the host calls on load.

namespace Spotfire.Dxp.Application.Extension
{
    /// <summary>
    /// The base of an add-in. The host calls its registration methods when it loads the add-in.
    /// </summary>
    public abstract class AddIn
    {
        /// <summary>
        /// Registers the add-in's data function executors. The base registers nothing.
        /// </summary>
        protected virtual void RegisterDataFunctionExecutors(DataFunctionExecutorRegistrar registrar)
        {
        }

        /// <summary>
        /// Registers the add-in's preference pages. The base registers nothing.
        /// </summary>
        protected virtual void RegisterPreferences(PreferenceRegistrar registrar)
        {
        }

        /// <summary>
        /// Called by the host on load, with the host's own registrars.
        /// </summary>
        internal void Register(DataFunctionExecutorRegistrar executors, PreferenceRegistrar preferences)
        {
            RegisterDataFunctionExecutors(executors);
            RegisterPreferences(preferences);
        }
    }
}
