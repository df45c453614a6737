/*
 * Renders a return statement as one indented line.
 */
using System;
using System.Collections.Generic;

namespace CaldaNex.CodeGeneration.Statements.JumpStatements
{
    public class Return : JumpStatement, ICodeElement
    {
        public string ReturnValue
        {
            get;
            set;
        }

        public Return(ICode creator)
            : base(creator)
        {
        }

        public Return(ICode creator, string returnValue)
            : base(creator)
        {
            ReturnValue = returnValue;
        }

        public IEnumerable<string> RenderLines(int level)
        {
            // A null, empty or whitespace value gives "return;". Any other value is inserted
            // unchanged, so "x + 1" gives "return x + 1;".
            var baseLine = String.IsNullOrWhiteSpace(ReturnValue) ? "return;" : "return " + ReturnValue + ";";

            yield return Renderer.RenderSingleLine(Creator, level, baseLine);
        }
    }
}
