/*
 * Renders "static"; with a Public creator, for example, it gives "public static".
 */
namespace CaldaNex.CodeGeneration.Modifiers
{
    public class Static : Modifier
    {
        public Static(ICode creator)
            : base(creator)
        {
            ModifierName = "static";
        }
    }
}
