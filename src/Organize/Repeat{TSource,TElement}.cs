/*
 * Renders content once per collection element. For each element, every selector receives the
 * creator cast to TSource plus that element, and ICodeElement results render at the same level.
 */
using System;
using System.Collections.Generic;
using CaldaNex.CodeGeneration.CanCreate;

namespace CaldaNex.CodeGeneration.Organize
{
    public class Repeat<TSource, TElement> : Organizer, ICodeElement where TSource : ICanCreateOrganizer
    {
        public IEnumerable<TElement> Collection
        {
            get;
            set;
        }

        public Func<TSource, TElement, ICode>[] ContentSelectors
        {
            get;
            set;
        }

        public Repeat(ICode creator, IEnumerable<TElement> collection, Func<TSource, TElement, ICode>[] contentSelectors)
            : base(creator)
        {
            Collection = collection;
            ContentSelectors = contentSelectors;
        }

        public IEnumerable<string> RenderLines(int level)
        {
            // The output runs element by element. With elements a and b and selectors s1 and s2,
            // the lines come from s1(a), s2(a), s1(b), s2(b). The collection is enumerated again
            // on every enumeration of the lines.
            foreach (var collectionElement in Collection)
                foreach (var contentSelector in ContentSelectors)
                {
                    var content = contentSelector((TSource)Creator, collectionElement);

                    if (content is ICodeElement)
                        foreach (string renderedLine in (content as ICodeElement).RenderLines(level))
                            yield return renderedLine;
                }
        }
    }
}
