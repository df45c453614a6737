using System;
using CaldaNex.CodeGeneration.Basic;
using CaldaNex.CodeGeneration.CanCreate;
using CaldaNex.CodeGeneration.Basic.Property;

namespace CaldaNex.CodeGeneration.CreateExtensions
{
    public static class CreateProperty
    {
        /// <summary>
        /// Creates a new instance of 'Property' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <typeparam name="T">What C# data type should be used?</typeparam>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <param name="name">The name of the property.</param>
        /// <returns>The newly created instance.</returns>
        public static Property Property<T>(this ICanCreateProperty source, string name)
        {
            return new Property(source, typeof(T).GetFriendlyName(), name);
        }

        /// <summary>
        /// Creates a new instance of 'Property' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <param name="type">What C# data type should be used?</param>
        /// <param name="name">The name of the property.</param>
        /// <returns>The newly created instance.</returns>
        public static Property Property(this ICanCreateProperty source, string type, string name)
        {
            return new Property(source, type, name);
        }

        /// <summary>
        /// Creates a new instance of 'Property' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <typeparam name="T">What C# data type should be used?</typeparam>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <param name="name">The name of the property.</param>
        /// <returns>The newly created instance.</returns>
        public static Property Property<T>(this ICanCreateProperty source, string name, Func<Property, Get> getSelector)
        {
            return new Property(source, typeof(T).GetFriendlyName(), name, getSelector);
        }

        /// <summary>
        /// Creates a new instance of 'Property' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <param name="type">What C# data type should be used?</param>
        /// <param name="name">The name of the property.</param>
        /// <returns>The newly created instance.</returns>
        public static Property Property(this ICanCreateProperty source, string type, string name, Func<Property, Get> getSelector)
        {
            return new Property(source, type, name, getSelector);
        }

        /// <summary>
        /// Creates a new instance of 'Property' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <typeparam name="T">What C# data type should be used?</typeparam>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <param name="name">The name of the property.</param>
        /// <returns>The newly created instance.</returns>
        public static Property Property<T>(this ICanCreateProperty source, string name, Func<Property, Set> setSelector)
        {
            return new Property(source, typeof(T).GetFriendlyName(), name, setSelector);
        }

        /// <summary>
        /// Creates a new instance of 'Property' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <param name="type">What C# data type should be used?</param>
        /// <param name="name">The name of the property.</param>
        /// <returns>The newly created instance.</returns>
        public static Property Property(this ICanCreateProperty source, string type, string name, Func<Property, Set> setSelector)
        {
            return new Property(source, type, name, setSelector);
        }

        /// <summary>
        /// Creates a new instance of 'Property' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <typeparam name="T">What C# data type should be used?</typeparam>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <param name="name">The name of the property.</param>
        /// <returns>The newly created instance.</returns>
        public static Property Property<T>(this ICanCreateProperty source, string name, Func<Property, Get> getSelector, Func<Property, Set> setSelector)
        {
            return new Property(source, typeof(T).GetFriendlyName(), name, getSelector, setSelector);
        }

        /// <summary>
        /// Creates a new instance of 'Property' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <param name="type">What C# data type should be used?</param>
        /// <param name="name">The name of the property.</param>
        /// <returns>The newly created instance.</returns>
        public static Property Property(this ICanCreateProperty source, string type, string name, Func<Property, Get> getSelector, Func<Property, Set> setSelector)
        {
            return new Property(source, type, name, getSelector, setSelector);
        }

        /// <summary>
        /// Creates a new instance of 'Get' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <returns>The newly created instance.</returns>
        public static Get Get(this ICanCreatePropertyAccessor source, params Func<Get, ICode>[] contentSelectors)
        {
            return new Get(source, contentSelectors);
        }

        /// <summary>
        /// Creates a new instance of 'Set' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <returns>The newly created instance.</returns>
        public static Set Set(this ICanCreatePropertyAccessor source, params Func<Set, ICode>[] contentSelectors)
        {
            return new Set(source, contentSelectors);
        }
    }
}
