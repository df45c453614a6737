/*
 * Renders "readonly", following any modifiers rendered by its creator chain.
 */
namespace CaldaNex.CodeGeneration.Modifiers
{
    public class Readonly : Modifier
    {
        public Readonly(ICode creator)
            : base(creator)
        {
            ModifierName = "readonly";
        }
    }
}
