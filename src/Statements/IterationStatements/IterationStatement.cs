/*
 * Base for loops. It holds the creator whose text goes in front of the header and the content
 * selectors. It declares no rendering, so each loop implements ICodeElement.RenderLines itself.
 */
using System;
using CaldaNex.CodeGeneration.CanCreate;

namespace CaldaNex.CodeGeneration.Statements.IterationStatements
{
    public abstract class IterationStatement<T> : IAreaElement, ICanCreateVariable, ICanCreateOrganizer, ICanCreateIterationStatement, ICanCreateJumpStatement, ICanCreateIfBlock, ICanCreateSwitch, ICanCreateCall, ICanCreateAssign, ICanCreateUnaryOperator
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

        public IterationStatement(ICode creator, Func<T, ICode>[] contentSelectors)
        {
            Creator = creator;
            ContentSelectors = contentSelectors;
        }
    }
}
