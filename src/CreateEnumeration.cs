/*
 * Factories for enum declarations and their members. Enums can be built from selectors or from
 * plain member names, with or without a base type. The names-only overload passes
 * BaseType.NotSpecified as the base type.
 */
using System;
using System.Linq;
using CaldaNex.CodeGeneration.Basic;
using CaldaNex.CodeGeneration.CanCreate;
using Enumeration = CaldaNex.CodeGeneration.Basic.Enumeration;

namespace CaldaNex.CodeGeneration
{
    public static class CreateEnumeration
    {
        public static Enumeration Enum(this ICanCreateEnumeration source, string name)
        {
            // An explicit empty array is needed here, because Enum(name) with no further arguments
            // would resolve back to this same overload.
            return source.Enum(name, new Func<Enumeration, ICode>[0]);
        }

        public static Enumeration Enum(this ICanCreateEnumeration source, string name, params Func<Enumeration, ICode>[] enumeratorSelectors)
        {
            return new Enumeration(source, name, enumeratorSelectors);
        }

        public static Enumeration Enum(this ICanCreateEnumeration source, string name, params string[] enumeratorNames)
        {
            return source.Enum(name, BaseType.NotSpecified, enumeratorNames);
        }

        public static Enumeration Enum(this ICanCreateEnumeration source, string name, BaseType baseType, params Func<Enumeration, ICode>[] enumeratorSelectors)
        {
            return new Enumeration(source, name, baseType, enumeratorSelectors);
        }

        public static Enumeration Enum(this ICanCreateEnumeration source, string name, BaseType baseType, params string[] enumeratorNames)
        {
            // A null names array is passed on as a null selector array, cast so that the selector
            // constructor is chosen.
            if (enumeratorNames == null)
                return new Enumeration(source, name, baseType, (Func<Enumeration, ICode>[])null);

            // Each name becomes a selector. For example, names "A" and "B" yield two selectors
            // that, when invoked with the enumeration, create Enumerator "A" and Enumerator "B"
            // with that enumeration as source.
            Func<Enumeration, Enumerator>[] enumeratorSelectors = enumeratorNames.Select(enumeratorName => new Func<Enumeration, Enumerator>(enumeration => enumeration.Enumerator(enumeratorName))).ToArray();

            return new Enumeration(source, name, baseType, enumeratorSelectors);
        }

        public static Enumerator Enumerator(this ICanCreateEnumerator source, string name)
        {
            return new Enumerator(source, name);
        }

        public static Enumerator Enumerator(this ICanCreateEnumerator source, string name, string value)
        {
            return new Enumerator(source, name, value);
        }

        public static Enumerator Enumerator(this ICanCreateEnumerator source, string name, int value)
        {
            // The int is turned into text with ToString, so 5 becomes "5".
            return source.Enumerator(name, value.ToString());
        }
    }
}
