/*
 * Renders "partial" after the modifier text rendered by its creator.
 */
namespace CaldaNex.CodeGeneration.Modifiers
{
    public class Partial : Modifier
    {
        public Partial(ICode creator)
            : base(creator)
        {
            ModifierName = "partial";
        }
    }
}
