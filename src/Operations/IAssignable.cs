/*
 * Declares an assignable item identified by a name that can be read and replaced.
 */
using System;

namespace CaldaNex.CodeGeneration.Operations
{
    public interface IAssignable
    {
        String Name { get; set; }
    }
}
