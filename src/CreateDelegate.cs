/*
 * Factories for Delegate nodes under an owner that allows them. One overload passes only the name
 * and parameter selectors, one takes the type as a string, and the generic one derives the type
 * text from T via GetFriendlyName. All three forward the owner as source.
 */
using System;
using CaldaNex.CodeGeneration.Basic;
using CaldaNex.CodeGeneration.CanCreate;
using Delegate = CaldaNex.CodeGeneration.Basic.Delegate;

namespace CaldaNex.CodeGeneration
{
    public static class CreateDelegate
    {
        public static Delegate Delegate(this ICanCreateDelegate source, string name, params Func<Delegate, ICode>[] parameterSelectors)
        {
            return new Delegate(source, name, parameterSelectors);
        }

        public static Delegate Delegate<T>(this ICanCreateDelegate source, string name, params Func<Delegate, ICode>[] parameterSelectors)
        {
            return new Delegate(source, typeof(T).GetFriendlyName(), name, parameterSelectors);
        }

        public static Delegate Delegate(this ICanCreateDelegate source, string type, string name, params Func<Delegate, ICode>[] parameterSelectors)
        {
            return new Delegate(source, type, name, parameterSelectors);
        }
    }
}
