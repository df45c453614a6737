/*
 * Base for selection statements. It stores the creator, whose fragment text goes in front of the
 * header line, and the content selectors. Each subclass passes those selectors to
 * Renderer.RenderAreaElement with itself as the caller.
 */
using System;
using System.Collections.Generic;
using CaldaNex.CodeGeneration.CanCreate;

namespace CaldaNex.CodeGeneration.Statements.SelectionStatements
{
    public abstract class SelectionStatement<T> : IAreaElement, ICanCreateVariable, ICanCreateOrganizer, ICanCreateIterationStatement, ICanCreateJumpStatement, ICanCreateIfBlock, ICanCreateSwitch, ICanCreateCall, ICanCreateAssign, ICanCreateUnaryOperator
    {
        public ICode Creator
        {
            get;
            set;
        }

        public Func<T, ICode>[] ContentSelectors
        {
            get;
            set;
        }

        public SelectionStatement(ICode creator, Func<T, ICode>[] contentSelectors)
        {
            Creator = creator;
            ContentSelectors = contentSelectors;
        }

        public abstract IEnumerable<string> RenderLines(int level);
    }
}
