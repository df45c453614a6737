/*
 * Renders a property get accessor. With no content selectors it is the single line get;, otherwise
 * it is a get block whose body is built by Renderer.RenderAreaElement. Property reads HasContent
 * to choose between the one-line form and the block form.
 */
namespace CaldaNex.CodeGeneration.Basic.Property
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    public class Get : PropertyAccessor, ICodeElement
    {
        public static readonly string DefaultRenderingResult = "get;";
        public Func<Get, ICode>[] ContentSelectors { get; set; }
        /// <summary>
        /// Relies on ContentSelectors being non-null; the params constructor yields an empty array
        /// when no selectors are passed.
        /// </summary>
        public bool HasContent => ContentSelectors.Count() > 0;
        public Get(ICode creator, params Func<Get, ICode>[] contentSelectors) : base(creator) => ContentSelectors = contentSelectors;
        public IEnumerable<string> RenderLines(int level)
        {
            string baseLine = "get";
            if (HasContent)
            {
                foreach (string line in Renderer.RenderAreaElement(this, Creator, level, baseLine, ContentSelectors))
                {
                    yield return line;
                }
            }
            else
            {
                yield return Renderer.RenderSingleLine(Creator, level, DefaultRenderingResult);
            }
        }
    }
}
