/*
 * Header fragment naming a base class; Class places its rendered name right after the colon.
 */
namespace CaldaNex.CodeGeneration.Basic
{
    public class Extends : ICodeLineFragment
    {
        public ICode Creator { get; set; }
        public string ClassName { get; set; }
        public Extends(ICode creator, string className)
        {
            Creator = creator;
            ClassName = className;
        }
        public string Render() => ClassName;
    }
}
