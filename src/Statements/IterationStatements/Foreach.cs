/*
 * Renders a foreach loop whose header is built from a selected variable and collection, followed
 * by a braced body one level deeper.
 */
using System;
using System.Collections.Generic;
using CaldaNex.CodeGeneration.Basic;
using CaldaNex.CodeGeneration.CanCreate;

namespace CaldaNex.CodeGeneration.Statements.IterationStatements
{
    public class Foreach : IterationStatement<Foreach>, ICodeElement, ICanCreateIn
    {
        public Func<Foreach, Variable> VariableSelector
        {
            get;
            set;
        }

        public Func<Foreach, In> InSelector
        {
            get;
            set;
        }

        public Foreach(ICode creator, Func<Foreach, Variable> variableSelector, Func<Foreach, In> inSelector, Func<Foreach, ICode>[] contentSelectors)
            : base(creator, contentSelectors)
        {
            VariableSelector = variableSelector;
            InSelector = inSelector;
        }

        public IEnumerable<string> RenderLines(int level)
        {
            // Both selectors are called with this loop on each render. A null result throws when
            // its members are read.
            var variable = VariableSelector(this);
            var inDescription = InSelector(this);

            // Reads the variable's Type and Name and In.CollectionDescription directly. For
            // example, Type "int", Name "i" and collection "items" give "foreach (int i in
            // items)".
            var baseLine = "foreach (" + variable.Type + " " + variable.Name + " in " + inDescription.CollectionDescription + ")";

            return Renderer.RenderAreaElement(this, Creator, level, baseLine, ContentSelectors);
        }
    }
}
