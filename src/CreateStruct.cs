/*
 * Lets an ICanCreateStruct create a named Struct whose content selectors are typed to take the new
 * Struct.
 */
using System;
using CaldaNex.CodeGeneration.Basic;
using CaldaNex.CodeGeneration.CanCreate;

namespace CaldaNex.CodeGeneration
{
    
    
    public static class CreateStruct
    {   
        public static Struct Struct(this ICanCreateStruct source, string name, params Func<Struct, ICode>[] contentSelectors) 
            => new Struct(source, name, contentSelectors);
    }
}
