/*
 * Twelve extension methods, from Abstract to Volatile, let any ICanCreateModifier create one
 * modifier element each by passing itself as the only constructor argument. The methods share no
 * state and make no checks, so which modifiers may be combined, and in what order, is left to the
 * element classes and their source.
 */
using CaldaNex.CodeGeneration.CanCreate;
using CaldaNex.CodeGeneration.Modifiers;

namespace CaldaNex.CodeGeneration
{    
    
    
    public static class CreateModifier
    {
        public static Abstract Abstract(this ICanCreateModifier source)
            => new Abstract(source);
        
        public static Async Async(this ICanCreateModifier source)
            => new Async(source);

        public static Const Const(this ICanCreateModifier source)
            => new Const(source);
        
        public static Extern Extern(this ICanCreateModifier source)
            => new Extern(source);
        
        /// <summary>
        /// Here New is the name of the modifier element type; inside the method, new New(source)
        /// uses the operator to construct it.
        /// </summary>
        public static New New(this ICanCreateModifier source)
            => new New(source);
        
        public static Override Override(this ICanCreateModifier source)
            => new Override(source);
        
        public static Partial Partial(this ICanCreateModifier source)
            => new Partial(source);
        
        public static Readonly Readonly(this ICanCreateModifier source)
            => new Readonly(source);
        
        public static Sealed Sealed(this ICanCreateModifier source)
            => new Sealed(source);
        
        public static Static Static(this ICanCreateModifier source)
            => new Static(source);
        
        public static Virtual Virtual(this ICanCreateModifier source)
            => new Virtual(source);
        
        public static Volatile Volatile(this ICanCreateModifier source)
            => new Volatile(source);
    }
}
