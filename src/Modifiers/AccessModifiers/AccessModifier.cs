/*
 * Common base for access keywords. It adds no behavior beyond Modifier's creator-chain rendering.
 */
using CaldaNex.CodeGeneration.CanCreate;

namespace CaldaNex.CodeGeneration.Modifiers.AccessModifiers
{
    public abstract class AccessModifier : Modifier, ICanCreateAccessModifier
    {
        protected AccessModifier(ICode creator)
            : base(creator)
        {
        }
    }
}
