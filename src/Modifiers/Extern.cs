/*
 * Renders "extern" after any modifiers that its creator chain produced.
 */
namespace CaldaNex.CodeGeneration.Modifiers
{
    public class Extern : Modifier
    {
        public Extern(ICode creator)
            : base(creator)
        {
            ModifierName = "extern";
        }
    }
}
