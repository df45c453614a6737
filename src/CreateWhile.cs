/*
 * Creates a While loop element from a condition selector and content selectors, each typed to take
 * the While being created rather than the outer source.
 */
using System;
using CaldaNex.CodeGeneration.CanCreate;
using CaldaNex.CodeGeneration.Statements;
using CaldaNex.CodeGeneration.Statements.IterationStatements;

namespace CaldaNex.CodeGeneration
{   
    
    
    public static class CreateWhile
    {
        public static While While(this ICanCreateIterationStatement source, Func<While, Condition> conditionSelector, params Func<While, ICode>[] contentSelectors)
            => new While(source, conditionSelector, contentSelectors);
    }       
}
