/*
 * Renders "abstract" after the text of its creator's modifier chain.
 */
namespace CaldaNex.CodeGeneration.Modifiers
{
    public class Abstract : Modifier
    {
        public Abstract(ICode creator)
            : base(creator)
        {
            ModifierName = "abstract";
        }
    }
}
