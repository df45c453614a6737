/*
 * Factories for an IfBlock and for the If, ElseIf and Else elements it can hold. IfBlock content
 * selectors take the IfBlock, while each branch's condition and content selectors take that
 * branch's own type, so a branch can be built from any element that implements
 * ICanCreateIfBlockElements.
 */
using System;
using CaldaNex.CodeGeneration.CanCreate;
using CaldaNex.CodeGeneration.Statements;
using CaldaNex.CodeGeneration.Statements.SelectionStatements;
using Condition = CaldaNex.CodeGeneration.Statements.Condition;

namespace CaldaNex.CodeGeneration
{    
    
    public static class CreateIfBlock
    {       
        /// <summary>
        /// IfBlock has no condition of its own; conditions belong to the If and ElseIf branches
        /// built inside it.
        /// </summary>
        public static IfBlock IfBlock(this ICanCreateIfBlock source, params Func<IfBlock, ICode>[] contentSelectors)
            => new IfBlock(source, contentSelectors);
        
        public static If If(this ICanCreateIfBlockElements source, Func<If, Condition> conditionSelector, params Func<If, ICode>[] contentSelectors) 
            => new If(source, conditionSelector, contentSelectors);
        
        public static ElseIf ElseIf(this ICanCreateIfBlockElements source, Func<ElseIf, Condition> conditionSelector, params Func<ElseIf, ICode>[] contentSelectors)
            => new ElseIf(source, conditionSelector, contentSelectors);
        
        /// <summary>
        /// Else takes content selectors only, with no condition selector.
        /// </summary>
        public static Else Else(this ICanCreateIfBlockElements source, params Func<Else, ICode>[] contentSelectors)
            => new Else(source, contentSelectors);
    }
}
