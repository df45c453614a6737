/*
 * Renders "const", preceded by whatever modifier text its creator renders.
 */
namespace CaldaNex.CodeGeneration.Modifiers
{
    public class Const : Modifier
    {
        public Const(ICode creator)
            : base(creator)
        {
            ModifierName = "const";
        }
    }
}
