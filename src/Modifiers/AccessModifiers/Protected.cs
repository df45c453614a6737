/*
 * Renders "protected", placed after modifier text from its creator, if any.
 */
namespace CaldaNex.CodeGeneration.Modifiers.AccessModifiers
{
    public class Protected : AccessModifier
    {
        public Protected(ICode creator)
            : base(creator)
        {
            ModifierName = "protected";
        }
    }
}
