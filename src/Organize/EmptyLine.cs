/*
 * Yields exactly one empty line with no indentation, whatever level is passed.
 */
using System.Collections.Generic;

namespace CaldaNex.CodeGeneration.Organize
{
    public class EmptyLine : Organizer, ICodeElement
    {
        public EmptyLine(ICode creator)
            : base(creator)
        {
        }

        public IEnumerable<string> RenderLines(int level)
        {
            yield return string.Empty;
        }
    }
}
