using System;
using System.Collections.Generic;
using System.Linq;

namespace CaldaNex.CodeGeneration.Organize
{
    public class Conditional : Organizer, ICodeElement
    {
        /// <summary>
        /// A function that returns the result of the condition
        /// </summary>
        public Func<Conditional, bool> Condition { get; set; }

        /// <summary>
        /// Selector list in order to select the content elements
        /// </summary>
        public Func<Conditional, ICode>[] ContentSelectors { get; set; }

        /// <summary>
        /// Create a new instance of the Conditional
        /// </summary>
        /// <param name="creator">The creator of the Conditional</param>
        /// <param name="condition">The condition</param>
        /// <param name="contentSelectors">The content selectors</param>
        public Conditional(ICode creator, Func<Conditional, bool> condition, Func<Conditional, ICode>[] contentSelectors) : base(creator)
        {
            this.Condition = condition;
            this.ContentSelectors = contentSelectors;
        }

        /// <summary>
        /// Render to a lines collection
        /// </summary>
        /// <param name="level">The level to start from</param>
        /// <returns>Return a collection with the code lines</returns>
        public IEnumerable<string> RenderLines(int level)
        {
            if (this.Condition(this))
            {
                return RenderLinesInternal(level);
            }
            else
            {
                return Enumerable.Empty<string>();
            }
        }

        private IEnumerable<string> RenderLinesInternal(int level)
        {
            foreach (Func<Conditional, ICode> selector in ContentSelectors)
            {
                var element = selector(this);
                if (element is ICodeElement)
                {
                    foreach (string line in (element as ICodeElement).RenderLines(level))
                    {
                        yield return line;
                    }
                }
            }
        }
    }
}
