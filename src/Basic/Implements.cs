/*
 * Header fragment listing one or more interface names, rendered comma-separated, e.g. IA, IB.
 */
namespace CaldaNex.CodeGeneration.Basic
{
    public class Implements : ICodeLineFragment
    {
        public ICode Creator { get; set; }
        public string[] InterfaceNames { get; set; }
        public Implements(ICode creator, params string[] interfaceNames)
        {
            Creator = creator;
            InterfaceNames = interfaceNames;
        }
        public string Render() => string.Join(", ", InterfaceNames);
    }
}
