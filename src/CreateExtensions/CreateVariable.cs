using CaldaNex.CodeGeneration.Basic;
using CaldaNex.CodeGeneration.CanCreate;

namespace CaldaNex.CodeGeneration.CreateExtensions
{
    public static class CreateVariable
    {
        /// <summary>
        /// Creates a new instance of 'Variable' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <typeparam name="T">What C# data type should be used?</typeparam>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <param name="name">The name of the variable.</param>
        /// <returns>The newly created instance.</returns>
        public static Variable Variable<T>(this ICanCreateVariable source, string name)
        {
            return new Variable(source, typeof(T).GetFriendlyName(), name);
        }

        /// <summary>
        /// Creates a new instance of 'Variable' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <param name="type">What C# data type should be used?</param>
        /// <param name="name">The name of the variable.</param>
        /// <returns>The newly created instance.</returns>
        public static Variable Variable(this ICanCreateVariable source, string type, string name)
        {
            return new Variable(source, type, name);
        }
    }
}
