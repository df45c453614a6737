/*
 * Builds Foreach elements and the In clause they need. The loop variable, the In clause and the
 * body are all given as selectors that take the Foreach, while In wraps a free-text collection
 * description for any ICanCreateIn source.
 */
using System;
using CaldaNex.CodeGeneration.Basic;
using CaldaNex.CodeGeneration.CanCreate;
using CaldaNex.CodeGeneration.Statements.IterationStatements;

namespace CaldaNex.CodeGeneration
{        
    
    public static class CreateForeach
    {        
        public static Foreach Foreach(this ICanCreateIterationStatement source, Func<Foreach, Variable> variableSelector, Func<Foreach, In> inSelector, params Func<Foreach, ICode>[] contentSelectors)
            => new Foreach(source, variableSelector,inSelector, contentSelectors);

              
        public static In In(this ICanCreateIn source, string collectionDescription)
            => new In(source, collectionDescription);
    }
}
