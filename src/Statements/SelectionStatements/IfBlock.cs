/*
 * Groups sibling elements, such as an If followed by ElseIf and Else, without adding a header or
 * braces.
 */
using System;
using System.Collections.Generic;
using CaldaNex.CodeGeneration.CanCreate;

namespace CaldaNex.CodeGeneration.Statements.SelectionStatements
{
    public class IfBlock : ICodeElement, ICanCreateIfBlockElements
    {
        public ICode Creator
        {
            get;
            set;
        }

        public Func<IfBlock, ICode>[] ContentSelectors
        {
            get;
            set;
        }

        public IfBlock(ICode creator, Func<IfBlock, ICode>[] contentSelectors)
        {
            Creator = creator;
            ContentSelectors = contentSelectors;
        }

        public IEnumerable<string> RenderLines(int level)
        {
            // Calls each selector with this block. If the result is an ICodeElement, its lines
            // stream out at the same level; other results are skipped. The selectors run lazily
            // and run again on each enumeration.
            foreach (var contentSelector in ContentSelectors)
            {
                var content = contentSelector(this);

                if (content is ICodeElement)
                    foreach (string renderedLine in (content as ICodeElement).RenderLines(level))
                        yield return renderedLine;
            }
        }
    }
}
