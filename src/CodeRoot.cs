/*
 * Top sentinel of the Creator chain; rendering it at any level yields one empty line.
 */
using System.Collections.Generic;

namespace CaldaNex.CodeGeneration
{
    public class CodeRoot : ICode
    {
        public ICode Creator { get; set; }

        public IEnumerable<string> RenderLines(int level)
        {
            yield return string.Empty;
        }
    }
}
