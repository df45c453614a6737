/*
 * Emits the single line "break;", indented to the given level, with any fragment text that its
 * creator renders in front.
 */
using System.Collections.Generic;

namespace CaldaNex.CodeGeneration.Statements.JumpStatements
{
    public class Break : JumpStatement, ICodeElement
    {
        public Break(ICode creator)
            : base(creator)
        {
        }

        public IEnumerable<string> RenderLines(int level)
        {
            var baseLine = "break;";

            yield return Renderer.RenderSingleLine(Creator, level, baseLine);
        }
    }
}
