using System;
using CaldaNex.CodeGeneration.CanCreate;
using CaldaNex.CodeGeneration.Statements.SelectionStatements;
using Condition = CaldaNex.CodeGeneration.Statements.Condition;

namespace CaldaNex.CodeGeneration.CreateExtensions
{
    public static class CreateSwitch
    {
        /// <summary>
        /// Creates a new instance of 'Switch' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="conditionSelector">Provide a function and use the 'Condition(string)' method to provide the switch expression.</param>
        /// <returns>The newly created instance.</returns>
        public static Switch Switch(this ICanCreateSwitch source, Func<Switch, Condition> conditionSelector, params Func<Switch, Case>[] caseSelectors)
        {
            return new Switch(source, conditionSelector, caseSelectors);
        }

        /// <summary>
        /// Creates a new instance of 'Case' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="caseValue">The value of the case label.</param>
        /// <returns>The newly created instance.</returns>
        public static Case Case(this ICanCreateCase source, string caseValue, params Func<Case, ICode>[] contentSelectors)
        {
            return new Case(source, caseValue, contentSelectors);
        }
    }
}
