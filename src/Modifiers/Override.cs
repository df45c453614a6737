/*
 * Renders "override", with any modifier text from its creator in front.
 */
namespace CaldaNex.CodeGeneration.Modifiers
{
    public class Override : Modifier
    {
        public Override(ICode creator)
            : base(creator)
        {
            ModifierName = "override";
        }
    }
}
