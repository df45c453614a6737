/*
 * Renders "else if (condition)" and a braced body. The condition selector runs with this element
 * on every render, and its Render text goes between the parentheses unchanged.
 */
using System;
using System.Collections.Generic;
using CaldaNex.CodeGeneration.CanCreate;

namespace CaldaNex.CodeGeneration.Statements.SelectionStatements
{
    public class ElseIf : ConditionalSelectionStatement<ElseIf>, ICodeElement
    {
        public ElseIf(ICode creator, Func<ElseIf, Statements.Condition> conditionSelector, Func<ElseIf, ICode>[] contentSelectors)
            : base(creator, conditionSelector, contentSelectors)
        {
        }

        public override IEnumerable<string> RenderLines(int level)
        {
            var baseLine = "else if (" + ConditionSelector(this).Render() + ")";

            return Renderer.RenderAreaElement(this, Creator, level, baseLine, ContentSelectors);
        }
    }
}
