/*
 * Generic factory that keeps the caller's concrete type, so every content selector of the Block
 * receives the same TSource it was called on.
 */
using System;
using CaldaNex.CodeGeneration.CanCreate;
using CaldaNex.CodeGeneration.Organize;

namespace CaldaNex.CodeGeneration
{    
    
    
    public static class CreateBlock
    {
        public static Block<TSource> Block<TSource>(this TSource source, params Func<TSource, ICode>[] contentSelectors) where TSource : ICanCreateOrganizer
            => new Block<TSource>(source, contentSelectors);
    }
}
