using System;
using CaldaNex.CodeGeneration.Basic;
using CaldaNex.CodeGeneration.CanCreate;

namespace CaldaNex.CodeGeneration.CreateExtensions
{
    public static class CreateFunction
    {
        /// <summary>
        /// Creates a new instance of 'Function' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <typeparam name="T">What C# data type should be used?</typeparam>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <param name="name">The name of the function.</param>
        /// <returns>The newly created instance.</returns>
        public static Function Function<T>(this ICanCreateFunction source, string name, params Func<Function, ICode>[] contentSelectors)
        {
            return new Function(source, typeof(T).GetFriendlyName(), name, contentSelectors);
        }

        /// <summary>
        /// Creates a new instance of 'Function' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <param name="type">The C# data type to use.</param>
        /// <param name="name">The name of the function.</param>
        /// <returns>The newly created instance.</returns>
        public static Function Function(this ICanCreateFunction source, string type, string name, params Func<Function, ICode>[] contentSelectors)
        {
            return new Function(source, type, name, contentSelectors);
        }
    }
}
