/*
 * Renders a method call either as a standalone statement line or as an inline fragment for use
 * inside other lines.
 */
using System.Collections.Generic;

namespace CaldaNex.CodeGeneration.Operations
{
    public class Call : ICodeElement, ICodeLineFragment
    {
        public ICode Creator
        {
            get;
            set;
        }

        public string Callee
        {
            get;
            set;
        }

        public string[] Parameters
        {
            get;
            set;
        }

        public Call(ICode creator, string callee, params string[] parameters)
        {
            Creator = creator;
            Callee = callee;
            Parameters = parameters;
        }

        public IEnumerable<string> RenderLines(int level)
        {
            var space = CodeHelper.Space(level);

            // The statement form uses only the indentation and never adds creator text. Callee
            // "Foo" with parameters "a" and "b" gives "Foo(a, b);", and no parameters give
            // "Foo();".
            yield return space + Callee + "(" + string.Join(", ", Parameters) + ");";
        }

        public string Render()
        {
            // Same text without the semicolon and the indentation.
            return Callee + "(" + string.Join(", ", Parameters) + ")";
        }
    }
}
