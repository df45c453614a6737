/*
 * Renders a switch case label and its body: "case X:" followed by the selected content one level
 * deeper. NoBrackets is passed, so no braces surround the body. No break is added here; any break
 * has to come from the content selectors.
 */
using System;
using System.Collections.Generic;
using CaldaNex.CodeGeneration.CanCreate;

namespace CaldaNex.CodeGeneration.Statements.SelectionStatements
{
    public class Case : SelectionStatement<Case>, ICodeElement
    {
        public string CaseValue
        {
            get;
            set;
        }

        public Case(ICode creator, string caseValue, Func<Case, ICode>[] contentSelectors)
            : base(creator, contentSelectors)
        {
            CaseValue = caseValue;
        }

        public override IEnumerable<string> RenderLines(int level)
        {
            var baseLine = "case " + CaseValue + ":";

            return Renderer.RenderAreaElement(this, Creator, level, baseLine, ContentSelectors, Renderer.AreaRenderingOptions.NoBrackets);
        }
    }
}
