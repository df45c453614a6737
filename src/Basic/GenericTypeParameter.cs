/*
 * A single generic type parameter name; GenericTypeParameters replaces a blank name with a
 * generated one.
 */
namespace CaldaNex.CodeGeneration.Basic
{
    public class GenericTypeParameter : ICodeLineFragment
    {
        public ICode Creator { get; set; }
        public string Name { get; set; }
        public GenericTypeParameter(ICode creator, string name)
        {
            Creator = creator;
            Name = name;
        }
        public string Render() => Name;
    }
}
