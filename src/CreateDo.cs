/*
 * Creates a Do loop element from a condition selector and content selectors, each typed to take a
 * Do rather than the outer source.
 */
using System;
using CaldaNex.CodeGeneration.CanCreate;
using CaldaNex.CodeGeneration.Statements;
using CaldaNex.CodeGeneration.Statements.IterationStatements;

namespace CaldaNex.CodeGeneration
{   
    
    
    public static class CreateDo
    {
        public static Do Do(this ICanCreateIterationStatement source, Func<Do, Condition> conditionSelector, params Func<Do, ICode>[] contentSelectors)
            => new Do(source, conditionSelector, contentSelectors);
    }
}
