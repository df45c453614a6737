/*
 * Declares a contract for a named type description that also carries a Creator reference.
 */
using System;

namespace CaldaNex.CodeGeneration.Basic
{
    public interface ITypeDescription
    {
        String Name { get; set; }
        ICode Creator { get; set; }
    }
}
