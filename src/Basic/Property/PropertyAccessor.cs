/*
 * Defines a property accessor base that can hold statements, and a Set accessor that renders
 * either as a body block or as a bare "set;" line. PropertyAccessor itself only stores its creator
 * and declares the ICanCreate interfaces it implements. Set keeps content selectors and chooses
 * its form by whether any were given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CaldaNex.CodeGeneration.CanCreate;

namespace CaldaNex.CodeGeneration.Basic.Property
{
    public class PropertyAccessor :
        ICode,
        IAreaElement,
        ICanCreateVariable,
        ICanCreateOrganizer,
        ICanCreateIterationStatement,
        ICanCreateJumpStatement,
        ICanCreateIfBlock,
        ICanCreateSwitch,
        ICanCreateCall,
        ICanCreateAssign,
        ICanCreateUnaryOperator
    {
        public ICode Creator { get; set; }

        public PropertyAccessor(ICode creator)
        {
            Creator = creator;
        }
    }

    public class Set : PropertyAccessor,
        ICodeElement
    {
        /// <summary>
        /// Matches the text the single-line branch builds from the keyword plus a semicolon.
        /// </summary>
        public static readonly String DefaultRenderingResult = "set;";

        public Func<Set, ICode>[] ContentSelectors { get; set; }
        /// <summary>
        /// Calling the constructor with no selectors gives an empty params array, so this is false
        /// rather than throwing.
        /// </summary>
        public Boolean HasContent => ContentSelectors.Count() > 0;

        public Set(ICode creator, params Func<Set, ICode>[] contentSelectors)
            : base(creator)
        {
            ContentSelectors = contentSelectors;
        }

        public IEnumerable<String> RenderLines(int level)
        {
            var keyword = "set";

            // With selectors, the accessor renders as a block headed by set, and the selectors'
            // output becomes the body lines.
            if (HasContent)
            {
                var result = Renderer.RenderAreaElement(
                    this,
                    Creator,
                    level,
                    keyword,
                    ContentSelectors);

                foreach (var line in result)
                {
                    yield return line;
                }
            }
            else
            {
                // Without selectors it renders as the single line "set;", as in an auto-property.
                yield return Renderer.RenderSingleLine(
                    Creator,
                    level,
                    keyword + ";");
            }
        }
    }
}
