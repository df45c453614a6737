/*
 * Extension methods that let any ICanCreateAccessModifier create a Public, Private, Protected or
 * Internal element by passing itself as the only constructor argument.
 */
using CaldaNex.CodeGeneration.CanCreate;
using CaldaNex.CodeGeneration.Modifiers.AccessModifiers;

namespace CaldaNex.CodeGeneration
{    
    
    
    public static class CreateAccessModifier
    {        
        /// <summary>
        /// Each factory only wraps a constructor call; any rules about where the modifier may
        /// appear belong to the element class.
        /// </summary>
        public static Public Public(this ICanCreateAccessModifier source)
            => new Public(source);
        
        public static Private Private(this ICanCreateAccessModifier source)
            => new Private(source);
        
        public static Protected Protected(this ICanCreateAccessModifier source)
            => new Protected(source);
        
        public static Internal Internal(this ICanCreateAccessModifier source)
            => new Internal(source);
    }
}
