/*
 * Renders "switch (condition)" with a braced body. Its content, such as Case elements, is rendered
 * one level deeper, so the case bodies end up two levels in.
 */
using System;
using System.Collections.Generic;
using CaldaNex.CodeGeneration.CanCreate;

namespace CaldaNex.CodeGeneration.Statements.SelectionStatements
{
    public class Switch : ConditionalSelectionStatement<Switch>, ICodeElement, ICanCreateCase
    {
        public Switch(ICode creator, Func<Switch, Statements.Condition> conditionSelector, Func<Switch, Case>[] caseSelectors)
            : base(creator, conditionSelector, caseSelectors)
        {
        }

        public override IEnumerable<string> RenderLines(int level)
        {
            var baseLine = "switch (" + ConditionSelector(this).Render() + ")";

            return Renderer.RenderAreaElement(this, Creator, level, baseLine, ContentSelectors);
        }
    }
}
