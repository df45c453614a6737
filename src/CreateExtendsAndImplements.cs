/*
 * Factories for base-class and interface lists. The generic forms turn the type argument into text
 * with GetFriendlyName. The generic Implements wraps that single name in a one-element array, so
 * both Implements overloads reach the same constructor.
 */
using CaldaNex.CodeGeneration.Basic;
using CaldaNex.CodeGeneration.CanCreate;
using Extends = CaldaNex.CodeGeneration.Basic.Extends;
using Implements = CaldaNex.CodeGeneration.Basic.Implements;

namespace CaldaNex.CodeGeneration
{
	public static class CreateExtendsAndImplements
    {
        public static Extends Extends(this ICanCreateExtends source, string className)
        {
            return new Extends(source, className);
        }

        public static Extends Extends<TClass>(this ICanCreateExtends source)
        {
            return new Extends(source, typeof(TClass).GetFriendlyName());
        }

        /// <summary>
        /// The params array is handed over as is, so callers may list several interfaces in one
        /// call.
        /// </summary>
        public static Implements Implements(this ICanCreateImplements source, params string[] interfaceNames)
        {
            return new Implements(source, interfaceNames);
        }

        public static Implements Implements<TInterface>(this ICanCreateImplements source)
        {
            return new Implements(source, new string[] { typeof(TInterface).GetFriendlyName() });
        }
    }
}
