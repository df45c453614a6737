using CaldaNex.CodeGeneration.CanCreate;
using CaldaNex.CodeGeneration.Statements;

namespace CaldaNex.CodeGeneration.CreateExtensions
{
    public static class CreateCondition
    {
        /// <summary>
        /// Creates a new instance of 'Condition' with the provided content.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <param name="condition">The condition's content.</param>
        /// <returns>The newly created instance.</returns>
        public static Condition Condition(this ICanCreateCondition source, string condition)
        {
            return new Condition(source, condition);
        }
    }
}
