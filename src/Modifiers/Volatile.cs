/*
 * Renders "volatile", placed after whatever text its creator renders.
 */
namespace CaldaNex.CodeGeneration.Modifiers
{
    public class Volatile : Modifier
    {
        public Volatile(ICode creator)
            : base(creator)
        {
            ModifierName = "volatile";
        }
    }
}
