/*
 * Renders "switch (condition)" with a braced body. Its content, such as Case elements, is rendered
 * one level deeper, so the case bodies end up two levels in.
 */
using System.Collections.Generic;
using CaldaNex.CodeGeneration.CanCreate;

namespace CaldaNex.CodeGeneration.Statements.SelectionStatements
{
    public class Switch : ConditionalSelectionStatement<Switch>, ICodeElement, ICanCreateCase
    {
        public override IEnumerable<string> RenderLines(int level)
        {
            var baseLine = "switch (" + ConditionSelector(this).Render() + ")";

            return Renderer.RenderAreaElement(this, Creator, level, baseLine, ContentSelectors);
        }
    }
}
