/*
 * Adds a condition selector to the selection statement base. Subclasses call it with themselves
 * inside RenderLines, so the condition is built at render time and built again on every render.
 */
using System;
using System.Collections.Generic;
using CaldaNex.CodeGeneration.CanCreate;

namespace CaldaNex.CodeGeneration.Statements.SelectionStatements
{
    public abstract class ConditionalSelectionStatement<T> : SelectionStatement<T>, ICanCreateCondition
    {
        public Func<T, Statements.Condition> ConditionSelector
        {
            get;
            set;
        }

        protected ConditionalSelectionStatement(ICode creator, Func<T, Statements.Condition> conditionSelector, Func<T, ICode>[] contentSelectors)
            : base(creator, contentSelectors)
        {
            ConditionSelector = conditionSelector;
        }

        public abstract override IEnumerable<string> RenderLines(int level);
    }
}
