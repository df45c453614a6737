/*
 * Access modifier whose keyword is "internal", appended to its creator's text.
 */
namespace CaldaNex.CodeGeneration.Modifiers.AccessModifiers
{
    public class Internal : AccessModifier
    {
        public Internal(ICode creator)
            : base(creator)
        {
            ModifierName = "internal";
        }
    }
}
