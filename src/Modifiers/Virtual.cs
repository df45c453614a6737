/*
 * Renders "virtual" after any modifier text from its creator chain.
 */
namespace CaldaNex.CodeGeneration.Modifiers
{
    public class Virtual : Modifier
    {
        public Virtual(ICode creator)
            : base(creator)
        {
            ModifierName = "virtual";
        }
    }
}
