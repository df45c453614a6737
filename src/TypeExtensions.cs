/*
 * Names a CLR type the way generated source writes it: Int32, or Dictionary<String, List<Int32>>
 * for a generic type.
 */
using System;
using System.Linq;

namespace CaldaNex.CodeGeneration
{
    internal static class TypeExtensions
    {
        internal static string GetFriendlyName(this Type type)
        {
            if (!type.IsGenericType)
                return type.Name;

            var typeArguments = type.GetGenericArguments().Select(typeArgument => typeArgument.GetFriendlyName());

            return type.Name.Split('`')[0] + "<" + string.Join(", ", typeArguments) + ">";
        }
    }
}
