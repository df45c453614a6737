/*
 * Renders an assignment statement as one line built from two raw strings.
 */
using System.Collections.Generic;

namespace CaldaNex.CodeGeneration.Operations
{
    public class Assign : ICodeElement
    {
        public ICode Creator
        {
            get;
            set;
        }

        public string LeftContent
        {
            get;
            set;
        }

        public string RightContent
        {
            get;
            set;
        }

        public Assign(ICode creator, string leftContent, string rightContent)
        {
            Creator = creator;
            LeftContent = leftContent;
            RightContent = rightContent;
        }

        public IEnumerable<string> RenderLines(int level)
        {
            // Both sides are inserted unchanged, so "x" and "y + 1" give "x = y + 1;". The line is
            // indented to the level, with any fragment text from the creator in front.
            var line = LeftContent + " = " + RightContent + ";";

            yield return Renderer.RenderSingleLine(Creator, level, line);
        }
    }
}
