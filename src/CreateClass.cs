/*
 * Extension that creates a Class under any node able to hold one, passing that node as source
 * along with the name and content selectors.
 */
using System;
using CaldaNex.CodeGeneration.Basic;
using CaldaNex.CodeGeneration.CanCreate;
using Class = CaldaNex.CodeGeneration.Basic.Class;

namespace CaldaNex.CodeGeneration
{
    public static class CreateClass
    {
        public static Class Class(this ICanCreateClass source, string name, params Func<Class, ICode>[] contentSelectors)
        {
            return new Class(source, name, contentSelectors);
        }
    }
}
