/*
 * Renders one or more line comments, each indented to the given level and starting with "// ".
 */
using System;
using System.Collections.Generic;

namespace CaldaNex.CodeGeneration.Organize
{
    public class Comment : Organizer, ICodeElement
    {
        public List<string> Content
        {
            get;
            set;
        }

        public Comment(ICode creator, params string[] content)
            : base(creator)
        {
            Content = new List<string>();

            foreach (var value in content)
                Content.AddRange(value.Split(new string[] { Environment.NewLine }, StringSplitOptions.None));
        }

        public IEnumerable<string> RenderLines(int level)
        {
            foreach (string contentLine in Content)
                yield return CodeHelper.Space(level) + "// " + contentLine;
        }
    }
}
