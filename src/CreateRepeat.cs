/*
 * Generic factory for Repeat, which pairs a source with a collection; each content selector takes
 * the source and one TElement, so it can produce code from a single item.
 */
using System;
using System.Collections.Generic;
using CaldaNex.CodeGeneration.CanCreate;
using CaldaNex.CodeGeneration.Organize;

namespace CaldaNex.CodeGeneration
{   
    
    public static class CreateRepeat
    {
        public static Repeat<TSource, TElement> Repeat<TSource, TElement>(this TSource source, IEnumerable<TElement> collection, params Func<TSource, TElement, ICode>[] contentSelectors) where TSource : ICanCreateOrganizer
            => new Repeat<TSource, TElement>(source, collection, contentSelectors);
    }
}
