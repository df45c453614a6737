using CaldaNex.CodeGeneration.CanCreate;
using CaldaNex.CodeGeneration.Modifiers;

namespace CaldaNex.CodeGeneration.CreateExtensions
{
    public static class CreateModifier
    {
        /// <summary>
        /// Creates a new instance of 'Abstract' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <returns>The newly created instance.</returns>
        public static Abstract Abstract(this ICanCreateModifier source)
        {
            return new Abstract(source);
        }

        /// <summary>
        /// Creates a new instance of 'Async' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <returns>The newly created instance.</returns>
        public static Async Async(this ICanCreateModifier source)
        {
            return new Async(source);
        }

        /// <summary>
        /// Creates a new instance of 'Const' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <returns>The newly created instance.</returns>
        public static Const Const(this ICanCreateModifier source)
        {
            return new Const(source);
        }

        /// <summary>
        /// Creates a new instance of 'Extern' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <returns>The newly created instance.</returns>
        public static Extern Extern(this ICanCreateModifier source)
        {
            return new Extern(source);
        }

        /// <summary>
        /// Creates a new instance of 'New' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <returns>The newly created instance.</returns>
        public static New New(this ICanCreateModifier source)
        {
            return new New(source);
        }

        /// <summary>
        /// Creates a new instance of 'Override' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <returns>The newly created instance.</returns>
        public static Modifiers.Override Override(this ICanCreateModifier source)
        {
            return new Modifiers.Override(source);
        }

        /// <summary>
        /// Creates a new instance of 'Partial' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <returns>The newly created instance.</returns>
        public static Partial Partial(this ICanCreateModifier source)
        {
            return new Partial(source);
        }

        /// <summary>
        /// Creates a new instance of 'Readonly' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <returns>The newly created instance.</returns>
        public static Readonly Readonly(this ICanCreateModifier source)
        {
            return new Readonly(source);
        }

        /// <summary>
        /// Creates a new instance of 'Sealed' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <returns>The newly created instance.</returns>
        public static Sealed Sealed(this ICanCreateModifier source)
        {
            return new Sealed(source);
        }

        /// <summary>
        /// Creates a new instance of 'Static' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <returns>The newly created instance.</returns>
        public static Static Static(this ICanCreateModifier source)
        {
            return new Static(source);
        }

        /// <summary>
        /// Creates a new instance of 'Virtual' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <returns>The newly created instance.</returns>
        public static Virtual Virtual(this ICanCreateModifier source)
        {
            return new Virtual(source);
        }

        /// <summary>
        /// Creates a new instance of 'Volatile' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <returns>The newly created instance.</returns>
        public static Volatile Volatile(this ICanCreateModifier source)
        {
            return new Volatile(source);
        }
    }
}
