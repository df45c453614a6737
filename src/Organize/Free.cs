/*
 * Emits raw lines of code. Each string is indented to the given level and otherwise left
 * unchanged; no semicolon or other text is added.
 */
using System.Collections.Generic;

namespace CaldaNex.CodeGeneration.Organize
{
    public class Free : Organizer, ICodeElement
    {
        public string[] Content
        {
            get;
            set;
        }

        public Free(ICode creator, params string[] content)
            : base(creator)
        {
            Content = content;
        }

        public IEnumerable<string> RenderLines(int level)
        {
            foreach (string contentElement in Content)
                yield return CodeHelper.Space(level) + contentElement;
        }
    }
}
