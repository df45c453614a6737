/*
 * Renders one C# attribute line such as [Name] or [Name(args)]. The arguments come either from a
 * literal string or from selector functions that build AttributeParameterValue fragments against
 * this attribute. RenderLines picks the bracket form from IsParameterless and hands indentation to
 * Renderer.RenderSingleLine.
 */
namespace CaldaNex.CodeGeneration.Basic
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using CaldaNex.CodeGeneration.CanCreate;
    public class Attribute : ICodeElement, ICanCreateAttributeParameterValue
    {
        public ICode Creator { get; set; }
        public string Name { get; set; }
        private string ParameterContent { get; set; }
        /// <summary>
        /// Each selector is called with this attribute at render time, so the argument values are
        /// rebuilt on every RenderLines call.
        /// </summary>
        public Func<Attribute, AttributeParameterValue>[] ParameterValueSelectors { get; set; }
        /// <summary>
        /// An empty but non-null selector array still counts as having parameters and renders as
        /// [Name()].
        /// </summary>
        private bool IsParameterless => string.IsNullOrWhiteSpace(ParameterContent) && ParameterValueSelectors == null;
        public Attribute(ICode creator, string name)
        {
            Creator = creator;
            Name = name;
            ParameterContent = string.Empty;
        }
        public Attribute(ICode creator, string name, string parameterContent) : this(creator, name) => ParameterContent = parameterContent;
        public Attribute(ICode creator, string name, params Func<Attribute, AttributeParameterValue>[] parameterValueSelectors) : this(creator, name) => ParameterValueSelectors = parameterValueSelectors;
        public IEnumerable<string> RenderLines(int level)
        {
            string baseLine = IsParameterless ? $"[{Name}]" : $"[{Name}({RenderParameters()})]";
            yield return Renderer.RenderSingleLine(Creator, level, baseLine);
        }
        private string RenderParameters()
        {
            // Selectors take precedence over ParameterContent when both are set; e.g. two values
            // rendering "x" and IsError = true are joined as "x", IsError = true.
            if (ParameterValueSelectors != null)
            {
                return string.Join(", ", ParameterValueSelectors.Select(selector => selector(this).Render()));
            }
            else if (!string.IsNullOrWhiteSpace(ParameterContent))
            {
                return ParameterContent;
            }
            // RenderLines calls this only when IsParameterless is false, which means one of the
            // two branches above applies.
            throw new InvalidOperationException("No attribute parameters where found although the attribute was tagged as not parameterless.");
        }
    }
}
