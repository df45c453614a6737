/*
 * Declares a call parameter that is exposed only through a read-only name.
 */
using System;

namespace CaldaNex.CodeGeneration.Operations
{
    public interface ICallParameter
    {
        String Name { get; }
    }
}
