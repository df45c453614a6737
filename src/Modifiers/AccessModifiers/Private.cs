/*
 * Access modifier that renders "private" after any text its creator renders.
 */
namespace CaldaNex.CodeGeneration.Modifiers.AccessModifiers
{
    public class Private : AccessModifier
    {
        public Private(ICode creator)
            : base(creator)
        {
            ModifierName = "private";
        }
    }
}
