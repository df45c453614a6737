/*
 * Renders "else" followed by a braced body of the selected content, indented one level deeper. The
 * caller has to render it directly after an If or ElseIf for the output to be valid.
 */
using System;
using System.Collections.Generic;
using CaldaNex.CodeGeneration.CanCreate;

namespace CaldaNex.CodeGeneration.Statements.SelectionStatements
{
    public class Else : SelectionStatement<Else>, ICodeElement
    {
        public Else(ICode creator, Func<Else, ICode>[] contentSelectors)
            : base(creator, contentSelectors)
        {
        }

        public override IEnumerable<string> RenderLines(int level)
        {
            var baseLine = "else";

            return Renderer.RenderAreaElement(this, Creator, level, baseLine, ContentSelectors);
        }
    }
}
