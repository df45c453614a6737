/*
 * Renders "while (condition)" followed by a braced body indented one level deeper.
 */
using System;
using System.Collections.Generic;
using CaldaNex.CodeGeneration.CanCreate;

namespace CaldaNex.CodeGeneration.Statements.IterationStatements
{
    public class While : IterationStatement<While>, ICodeElement, ICanCreateCondition
    {
        public Func<While, Condition> ConditionSelector
        {
            get;
            set;
        }

        public While(ICode creator, Func<While, Condition> conditionSelector, Func<While, ICode>[] contentSelectors)
            : base(creator, contentSelectors)
        {
            ConditionSelector = conditionSelector;
        }

        public IEnumerable<string> RenderLines(int level)
        {
            // The condition selector runs with this loop each time the lines are rendered. Its
            // text goes between the parentheses unchanged, so "i < n" gives "while (i < n)".
            var baseLine = "while (" + ConditionSelector(this).Render() + ")";

            return Renderer.RenderAreaElement(this, Creator, level, baseLine, ContentSelectors);
        }
    }
}
