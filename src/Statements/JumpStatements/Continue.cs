/*
 * Emits "continue;" as one indented line, with the creator's fragment text, if any, placed before
 * it.
 */
using System.Collections.Generic;

namespace CaldaNex.CodeGeneration.Statements.JumpStatements
{
    public class Continue : JumpStatement, ICodeElement
    {
        public Continue(ICode creator)
            : base(creator)
        {
        }

        public IEnumerable<string> RenderLines(int level)
        {
            var baseLine = "continue;";

            yield return Renderer.RenderSingleLine(Creator, level, baseLine);
        }
    }
}
