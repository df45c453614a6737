/*
 * Creates generic type parameters with the owner forwarded as source. The name is either given or
 * left null when none is supplied.
 */
using CaldaNex.CodeGeneration.Basic;
using CaldaNex.CodeGeneration.CanCreate;

namespace CaldaNex.CodeGeneration
{
    public static class CreateGenericTypeParameter
    {
        public static GenericTypeParameter GenericTypeParameter(this ICanCreateGenericTypeParameter source)
        {
            return new GenericTypeParameter(source, null);
        }

        public static GenericTypeParameter GenericTypeParameter(this ICanCreateGenericTypeParameter source, string name)
        {
            return new GenericTypeParameter(source, name);
        }
    }
}
