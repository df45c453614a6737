/*
 * Renders "public"; with a null creator the output is just "public".
 */
namespace CaldaNex.CodeGeneration.Modifiers.AccessModifiers
{
    public class Public : AccessModifier
    {
        public Public(ICode creator)
            : base(creator)
        {
            ModifierName = "public";
        }
    }
}
