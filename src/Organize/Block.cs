/*
 * Groups elements without adding any text of its own. Each selector receives the creator cast to
 * TSource, and any ICodeElement results render at the same level, in selector order.
 */
using System;
using System.Collections.Generic;
using CaldaNex.CodeGeneration.CanCreate;

namespace CaldaNex.CodeGeneration.Organize
{
    public class Block<TSource> : Organizer, ICodeElement where TSource : ICanCreateOrganizer
    {
        public Func<TSource, ICode>[] ContentSelectors
        {
            get;
            set;
        }

        public Block(ICode creator, Func<TSource, ICode>[] contentSelectors)
            : base(creator)
        {
            ContentSelectors = contentSelectors;
        }

        public IEnumerable<string> RenderLines(int level)
        {
            foreach (var contentSelector in ContentSelectors)
            {
                // Creator must actually be a TSource; otherwise the cast throws an
                // InvalidCastException when the lines are enumerated.
                var content = contentSelector((TSource)Creator);

                if (content is ICodeElement)
                    foreach (string renderedLine in (content as ICodeElement).RenderLines(level))
                        yield return renderedLine;
            }
        }
    }
}
