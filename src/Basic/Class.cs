/*
 * Renders a class declaration and its body. Content selectors are run against this class and split
 * by Divide into Extends, Implements, GenericTypeParameter and remaining ICodeElement items. The
 * first three kinds shape the header line, and the rest becomes the body passed to
 * Renderer.RenderAreaElement.
 */
namespace CaldaNex.CodeGeneration.Basic
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using CaldaNex.CodeGeneration.CanCreate;
    public class Class : ICodeElement, IAreaElement, ITypeDescription, ICanCreateInterface, ICanCreateProperty, ICanCreateAttribute, ICanCreateClass, ICanCreateStruct, ICanCreateConstructor, ICanCreateFunction, ICanCreateGenericTypeParameter, ICanCreateVariable, ICanCreateEnumeration, ICanCreateEvent, ICanCreateDelegate, ICanCreateExtends, ICanCreateImplements, ICanCreateModifier, ICanCreateAccessModifier, ICanCreateOrganizer
    {
        public ICode Creator { get; set; }
        public string Name { get; set; }
        public Func<Class, ICode>[] ContentSelectors { get; set; }
        public Class(ICode creator, string name, params Func<Class, ICode>[] contentSelectors)
        {
            Creator = creator;
            Name = name;
            ContentSelectors = contentSelectors;
        }
        public IEnumerable<string> RenderLines(int level)
        {
            // The three header lists are used only for the header, so just the remaining content
            // is rendered as members.
            ContentSelectors.Divide<Class, Extends, Implements, GenericTypeParameter, ICodeElement>(this, out var extendsDefinitions, out var implementsDefinitions, out var genericTypeParameterDefinitions, out var content);
            string typeParameters = new GenericTypeParameters(this, genericTypeParameterDefinitions).Render();
            string baseLine = $"class {Name}{typeParameters}";
            baseLine = AddBaseClassAndImplementedInterfaces(baseLine, extendsDefinitions, implementsDefinitions);
            return Renderer.RenderAreaElement(this, Creator, level, baseLine, content);
        }
        /// <summary>
        /// Builds the base list after the name; e.g. Extends Base plus Implements IA, IB gives
        /// class Foo : Base, IA, IB, and with neither list the header stays unchanged.
        /// </summary>
        private static string AddBaseClassAndImplementedInterfaces(string baseLine, IList<Extends> extends, IList<Implements> implements)
        {
            bool hasExtends = extends.Any();
            bool hasImplements = implements.Any();
            if (hasExtends || hasImplements)
                baseLine += " : ";
            if (hasExtends)
                baseLine += RenderExtends(extends);
            if (hasExtends && hasImplements)
                baseLine += ", ";
            if (hasImplements)
                baseLine += RenderImplements(implements);
            return baseLine;
        }
        /// <summary>
        /// Only the first Extends element and the first Implements element are used; further
        /// elements of either kind do not appear in the header.
        /// </summary>
        private static string RenderExtends(IEnumerable<Extends> extends) => extends.First().Render();
        private static string RenderImplements(IEnumerable<Implements> implements) => implements.First().Render();
    }
}
