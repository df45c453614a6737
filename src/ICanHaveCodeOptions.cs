/*
 * Marks objects that hold a replaceable, modifiable list of code options.
 */
using System.Collections.Generic;

namespace CaldaNex.CodeGeneration
{
    public interface ICanHaveCodeOptions
    {
        IList<ICodeOptions> CodeOptions { get; set; }
    }
}
