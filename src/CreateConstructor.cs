/*
 * Extension that creates a Constructor under an owner able to hold one. It forwards the owner and
 * the content selectors unchanged and takes no name.
 */
using System;
using CaldaNex.CodeGeneration.Basic;
using CaldaNex.CodeGeneration.CanCreate;
using Constructor = CaldaNex.CodeGeneration.Basic.Constructor;

namespace CaldaNex.CodeGeneration
{
    public static class CreateConstructor
    {
        public static Constructor Constructor(this ICanCreateConstructor source, params Func<Constructor, ICode>[] contentSelectors)
        {
            return new Constructor(source, contentSelectors);
        }
    }
}
