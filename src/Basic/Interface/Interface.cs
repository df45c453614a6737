/*
 * Renders an interface declaration block whose parts come from content selectors, each a function
 * that receives this interface and returns a code object. At render time the selector results are
 * split into implemented interfaces, generic type parameters and the remaining elements. The first
 * two shape the header line, and the rest go to Renderer as the block body at the given level.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CaldaNex.CodeGeneration.CanCreate;
using CaldaNex.CodeGeneration.Infrastructure;

namespace CaldaNex.CodeGeneration.Basic.Interface
{
    public class Interface : ICodeElement,
        IAreaElement,
        ICanCreateSignature,
        ICanCreateAttribute,
        ICanCreateImplements,
        ICanCreateOrganizer,
        ICanCreateEvent,
        ICanCreateDelegate, 
        ICanCreateGenericTypeParameter
    {
        public ICode Creator { get; set; }

        public String Name { get; set; }

        public Func<Interface, ICode>[] ContentSelectors { get; set; }

        public Interface(ICode creator, String name, Func<Interface, ICode>[] contentSelectors)
        {
            Guard.ArgumentNotNull(nameof(creator), creator);
            Guard.ArgumentNotNull(nameof(name), name);
            Guard.ArgumentNotNull(nameof(contentSelectors), contentSelectors);

            Creator = creator;
            Name = name;

            ContentSelectors = contentSelectors;
        }

        public IEnumerable<String> RenderLines(Int32 level)
        {
            // Divide applies the selectors with this instance and fills three lists; only the
            // content list is rendered as body members.
            ContentSelectorArrayExtensions.Divide(ContentSelectors,
                this,
                out IList<Implements> implements,
                out IList<GenericTypeParameter> genericTypeParameters,
                out IList<ICodeElement> content);

            // The generic parameter text is appended directly after the name with no space, before
            // any base list is added.
            var genericTypeParametersRendering = new GenericTypeParameters(this, genericTypeParameters).Render();
            var keyword = "interface " + Name + genericTypeParametersRendering;
            keyword = AddImplementedInterfaces(keyword, implements);

            return Renderer.RenderAreaElement(this,
                Creator,
                level,
                keyword,
                content);
        }

        private static String AddImplementedInterfaces(String baseLine, IList<Implements> implements)
        {
            // With no implemented interfaces the header stays as "interface IFoo" with no colon;
            // otherwise it becomes "interface IFoo : " followed by the rendered implements text.
            if (implements.Any())
            {
                baseLine += " : " + RenderImplements(implements);
            }

            return baseLine;
        }

        /// <summary>
        /// Uses the first Implements entry; it is only called when the list is non-empty, so First
        /// does not throw here.
        /// </summary>
        private static String RenderImplements(IEnumerable<Implements> implements) => implements.First().Render();

        public override String ToString() => String.Join(Environment.NewLine, RenderLines(0));
    }
}
