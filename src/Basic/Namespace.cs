/*
 * Renders a namespace block with the header namespace Name. All content selectors are passed
 * unfiltered to Renderer.RenderAreaElement, which builds the body.
 */
namespace CaldaNex.CodeGeneration.Basic
{
    using System;
    using System.Collections.Generic;
    using CaldaNex.CodeGeneration.CanCreate;
    public class Namespace : ICodeElement, ICanCreateInterface, ICanCreateAttribute, ICanCreateClass, ICanCreateStruct, IAreaElement, ICanCreateNamespace, ICanCreateUsing, ICanCreateEnumeration, ICanCreateDelegate, ICanCreateModifier, ICanCreateAccessModifier, ICanCreateOrganizer
    {
        public ICode Creator { get; set; }
        public string Name { get; set; }
        public Func<Namespace, ICode>[] ContentSelectors { get; set; }
        public Namespace(ICode creator, string name, Func<Namespace, ICode>[] contentSelectors)
        {
            Creator = creator;
            Name = name;
            ContentSelectors = contentSelectors;
        }
        public IEnumerable<string> RenderLines(int level)
        {
            string baseLine = $"namespace { Name }";
            return Renderer.RenderAreaElement(this, Creator, level, baseLine, ContentSelectors);
        }
    }
}
