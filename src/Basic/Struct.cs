/*
 * Renders a struct declaration. Divide splits the selectors into Implements entries, which go into
 * the header, and remaining ICodeElement items, which form the body rendered by
 * Renderer.RenderAreaElement.
 */
namespace CaldaNex.CodeGeneration.Basic
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using CaldaNex.CodeGeneration.CanCreate;
    public class Struct : ICodeElement, IAreaElement, ITypeDescription, ICanCreateInterface, ICanCreateProperty, ICanCreateAttribute, ICanCreateClass, ICanCreateStruct, ICanCreateConstructor, ICanCreateFunction, ICanCreateVariable, ICanCreateEnumeration, ICanCreateEvent, ICanCreateDelegate, ICanCreateImplements, ICanCreateModifier, ICanCreateAccessModifier, ICanCreateOrganizer
    {
        public ICode Creator { get; set; }
        public string Name { get; set; }
        public Func<Struct, ICode>[] ContentSelectors { get; set; }
        public Struct(ICode creator, string name, Func<Struct, ICode>[] contentSelectors)
        {
            Creator = creator;
            Name = name;
            ContentSelectors = contentSelectors;
        }
        public IEnumerable<string> RenderLines(int level)
        {
            ContentSelectors.Divide<Struct, Implements, ICodeElement>(this, out var implementsDefinitions, out var content);
            string baseLine = $"struct { Name }";
            baseLine = AddImplementedInterfaces(baseLine, implementsDefinitions);
            return Renderer.RenderAreaElement(this, Creator, level, baseLine, content);
        }
        /// <summary>
        /// Appends the interface list after a colon only when an Implements entry exists, and uses
        /// just the first one; e.g. Implements IA, IB gives struct Point : IA, IB.
        /// </summary>
        private string AddImplementedInterfaces(string baseLine, IList<Implements> implements)
        {
            if (implements.Any())
                baseLine += " : " + RenderImplements(implements);
            return baseLine;
        }
        private string RenderImplements(IList<Implements> implements) => implements.First().Render();
    }
}
