using CaldaNex.CodeGeneration.Basic;
using CaldaNex.CodeGeneration.CanCreate;

namespace CaldaNex.CodeGeneration.CreateExtensions
{
    public static class CreateUsing
    {
        /// <summary>
        /// Creates a new instance of 'Using' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <returns>The newly created instance.</returns>
        public static Using Using(this ICanCreateUsing source, string name)
        {
            return new Using(source, name);
        }
    }
}
