/*
 * Adds the keyword "async" to the text rendered by its creator.
 */
namespace CaldaNex.CodeGeneration.Modifiers
{
    public class Async : Modifier
    {
        public Async(ICode creator)
            : base(creator)
        {
            ModifierName = "async";
        }
    }
}
