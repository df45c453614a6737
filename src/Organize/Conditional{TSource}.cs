/*
 * Includes its content only when a predicate on the creator holds. In that case the content
 * selectors are called in order, and their ICodeElement results render at the same level without
 * braces.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CaldaNex.CodeGeneration.CanCreate;

namespace CaldaNex.CodeGeneration.Organize
{
    public class Conditional<TSource> : Organizer, ICodeElement where TSource : ICanCreateOrganizer
    {
        public Func<TSource, bool> Condition
        {
            get;
            set;
        }

        public Func<TSource, ICode>[] ContentSelectors
        {
            get;
            set;
        }

        public Conditional(ICode creator, Func<TSource, bool> condition, Func<TSource, ICode>[] contentSelectors)
            : base(creator)
        {
            Condition = condition;
            ContentSelectors = contentSelectors;
        }

        public IEnumerable<string> RenderLines(int level)
        {
            // This method is not an iterator, so Condition runs as soon as RenderLines is called
            // rather than on first enumeration. That is why the yield logic lives in
            // RenderLinesInternal. Creator must be a TSource, or the cast throws.
            if (Condition((TSource)Creator))
                return RenderLinesInternal(level);

            return Enumerable.Empty<string>();
        }

        private IEnumerable<string> RenderLinesInternal(int level)
        {
            foreach (var contentSelector in ContentSelectors)
            {
                var content = contentSelector((TSource)Creator);

                if (content is ICodeElement)
                    foreach (string renderedLine in (content as ICodeElement).RenderLines(level))
                        yield return renderedLine;
            }
        }
    }
}
