using System;
using CaldaNex.CodeGeneration.Basic;
using CaldaNex.CodeGeneration.CanCreate;

namespace CaldaNex.CodeGeneration.CreateExtensions
{
    public static class CreateNamespace
    {
        /// <summary>
        /// Creates a new instance of 'Namespace' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <returns>The newly created instance.</returns>
        public static Namespace Namespace(this ICanCreateNamespace source, string name, params Func<Namespace, ICode>[] selectors)
        {
            return new Namespace(source, name, selectors);
        }
    }
}
