using System;
using CaldaNex.CodeGeneration.CanCreate;
using CaldaNex.CodeGeneration.Statements.SelectionStatements;
using Condition = CaldaNex.CodeGeneration.Statements.Condition;

namespace CaldaNex.CodeGeneration.CreateExtensions
{
    public static class CreateIfBlock
    {
        /// <summary>
        /// Creates a new instance of 'IfBlock' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <returns>The newly created instance.</returns>
        public static IfBlock IfBlock(this ICanCreateIfBlock source, params Func<IfBlock, ICode>[] contentSelectors)
        {
            return new IfBlock(source, contentSelectors);
        }

        /// <summary>
        /// Creates a new instance of 'If' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="conditionSelector">Provide a function and use the 'Condition(string)' method to provide the condition's content.</param>
        /// <returns>The newly created instance.</returns>
        public static If If(this ICanCreateIfBlockElements source, Func<If, Condition> conditionSelector, params Func<If, ICode>[] contentSelectors)
        {
            return new If(source, conditionSelector, contentSelectors);
        }

        /// <summary>
        /// Creates a new instance of 'ElseIf' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="conditionSelector">Provide a function and use the 'Condition(string)' method to provide the condition's content.</param>
        /// <returns>The newly created instance.</returns>
        public static ElseIf ElseIf(this ICanCreateIfBlockElements source, Func<ElseIf, Condition> conditionSelector, params Func<ElseIf, ICode>[] contentSelectors)
        {
            return new ElseIf(source, conditionSelector, contentSelectors);
        }

        /// <summary>
        /// Creates a new instance of 'Else' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <returns>The newly created instance.</returns>
        public static Else Else(this ICanCreateIfBlockElements source, params Func<Else, ICode>[] contentSelectors)
        {
            return new Else(source, contentSelectors);
        }
    }
}
