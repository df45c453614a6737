/*
 * Lets an ICanCreateUsing create a Using element from the given name string.
 */
using CaldaNex.CodeGeneration.Basic;
using CaldaNex.CodeGeneration.CanCreate;

namespace CaldaNex.CodeGeneration
{   
    
    public static class CreateUsing
    {   
        public static Using Using(this ICanCreateUsing source, string name)
            => new Using(source, name);
    }
}
