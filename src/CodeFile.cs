/*
 * Root of one generated source file. Render invokes each content selector with this file and joins
 * the rendered lines with Environment.NewLine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CaldaNex.CodeGeneration.CanCreate;

namespace CaldaNex.CodeGeneration
{
    public class CodeFile : ICodeFile, ICanCreateUsing, ICanCreateNamespace
    {
        public ICode Creator { get; set; }

        public Func<CodeFile, ICodeElement>[] ContentSelectors { get; set; }

        public IList<ICodeOptions> CodeOptions { get; set; }

        public CodeFile(params Func<CodeFile, ICodeElement>[] contentSelectors)
        {
            CodeOptions = new List<ICodeOptions>();

            // Creator is a CodeRoot, so option lookups that climb up from child nodes end at this
            // file.
            Creator = new CodeRoot();
            ContentSelectors = contentSelectors;
        }

        public string Render()
        {
            // Selectors run in array order on every Render call, and each rendered element starts
            // at indentation level 0.
            string[] lines = ContentSelectors.SelectMany(content => content.Invoke(this).RenderLines(0)).ToArray();
            return Environment.NewLine.JoinIgnoreNulls(lines);
        }
    }
}
