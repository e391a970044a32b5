// Stand-in for the host's API: the base of a preference page an add-in registers.

namespace Spotfire.Dxp.Application.Extension
{
    /// <summary>
    /// The base of a preference page. The host creates one instance per registered type and
    /// keeps the values set on it.
    /// </summary>
    public abstract class CustomPreference
    {
    }
}
