/*
 * Renders "if (condition)" followed by a braced body one level deeper. The condition comes from
 * calling ConditionSelector with this instance at render time, so a null selector result fails
 * only when rendering.
 */
using System;
using System.Collections.Generic;
using CaldaNex.CodeGeneration.CanCreate;

namespace CaldaNex.CodeGeneration.Statements.SelectionStatements
{
    public class If : ConditionalSelectionStatement<If>, ICodeElement
    {
        public If(ICode creator, Func<If, Statements.Condition> conditionSelector, Func<If, ICode>[] contentSelectors)
            : base(creator, conditionSelector, contentSelectors)
        {
        }

        public override IEnumerable<string> RenderLines(int level)
        {
            var baseLine = "if (" + ConditionSelector(this).Render() + ")";

            return Renderer.RenderAreaElement(this, Creator, level, baseLine, ContentSelectors);
        }
    }
}
