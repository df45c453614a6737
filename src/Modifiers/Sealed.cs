/*
 * Adds "sealed" after the modifier text that its creator renders.
 */
namespace CaldaNex.CodeGeneration.Modifiers
{
    public class Sealed : Modifier
    {
        public Sealed(ICode creator)
            : base(creator)
        {
            ModifierName = "sealed";
        }
    }
}
