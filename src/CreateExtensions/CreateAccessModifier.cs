using CaldaNex.CodeGeneration.CanCreate;
using CaldaNex.CodeGeneration.Modifiers.AccessModifiers;

namespace CaldaNex.CodeGeneration.CreateExtensions
{
    public static class CreateAccessModifier
    {
        /// <summary>
        /// Creates a new instance of 'Public' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <returns>The newly created instance.</returns>
        public static Public Public(this ICanCreateAccessModifier source)
        {
            return new Public(source);
        }

        /// <summary>
        /// Creates a new instance of 'Private' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <returns>The newly created instance.</returns>
        public static Private Private(this ICanCreateAccessModifier source)
        {
            return new Private(source);
        }

        /// <summary>
        /// Creates a new instance of 'Protected' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <returns>The newly created instance.</returns>
        public static Protected Protected(this ICanCreateAccessModifier source)
        {
            return new Protected(source);
        }

        /// <summary>
        /// Creates a new instance of 'Internal' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <returns>The newly created instance.</returns>
        public static Internal Internal(this ICanCreateAccessModifier source)
        {
            return new Internal(source);
        }
    }
}
