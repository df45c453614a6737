/*
 * Generic factory for Conditional: both the predicate and the content selectors take the caller's
 * own TSource type, so they can use all of its members.
 */
using System;
using CaldaNex.CodeGeneration.CanCreate;
using CaldaNex.CodeGeneration.Organize;

namespace CaldaNex.CodeGeneration
{    
    
    
    public static class CreateConditional
    {
        public static Conditional<TSource> Conditional<TSource>(this TSource source, Func<TSource, bool> condition, params Func<TSource, ICode>[] contentSelectors)  where TSource : ICanCreateOrganizer
                => new Conditional<TSource>(source, condition, contentSelectors);
    }
}
