/*
 * Factories for Function nodes under an owner able to hold them, forwarding the owner as source
 * with the name and content selectors. The type can be omitted, given as text, or taken from T
 * through GetFriendlyName. The untyped overload uses a separate constructor that takes no type.
 */
using System;
using CaldaNex.CodeGeneration.Basic;
using CaldaNex.CodeGeneration.CanCreate;
using Function = CaldaNex.CodeGeneration.Basic.Function;

namespace CaldaNex.CodeGeneration
{
    public static class CreateFunction
    {
        public static Function Function<T>(this ICanCreateFunction source, string name, params Func<Function, ICode>[] contentSelectors)
        {
            return new Function(source, typeof(T).GetFriendlyName(), name, contentSelectors);
        }

        public static Function Function(this ICanCreateFunction source, string name, params Func<Function, ICode>[] contentSelectors)
        {
            return new Function(source, name, contentSelectors);
        }

        public static Function Function(this ICanCreateFunction source, string type, string name, params Func<Function, ICode>[] contentSelectors)
        {
            return new Function(source, type, name, contentSelectors);
        }
    }
}
