/*
 * The "new" modifier; it renders after any text from its creator.
 */
namespace CaldaNex.CodeGeneration.Modifiers
{
    public class New : Modifier
    {
        public New(ICode creator)
            : base(creator)
        {
            ModifierName = "new";
        }
    }
}
