// Stand-in for the host's API: the type identifier that names a registered extension type.

namespace Spotfire.Dxp.Framework.DocumentModel
{
    /// <summary>
    /// Names an extension type, such as a data function executor, for the host.
    /// </summary>
    public sealed class TypeIdentifier
    {
        public TypeIdentifier(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public override string ToString()
        {
            return Name;
        }
    }
}
