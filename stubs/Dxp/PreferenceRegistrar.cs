// Stand-in for the host's API: the registrar an add-in hands its preference page types to.
using System;
using System.Collections.Generic;

namespace Spotfire.Dxp.Application.Extension
{
    /// <summary>
    /// Creates and keeps one instance of each preference type an add-in registers.
    /// </summary>
    public sealed class PreferenceRegistrar
    {
        internal readonly Dictionary<Type, CustomPreference> Preferences = new Dictionary<Type, CustomPreference>();

        internal PreferenceRegistrar()
        {
        }

        /// <summary>
        /// Registers the preference type; the registrar creates its instance.
        /// </summary>
        public void Register<T>() where T : CustomPreference, new()
        {
            Preferences.Add(typeof(T), new T());
        }
    }
}
