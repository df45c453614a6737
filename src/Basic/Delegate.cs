/*
 * Renders a one-line delegate declaration. Selectors are split only into function parameters and
 * generic type parameters, so the delegate carries no body content.
 */
namespace CaldaNex.CodeGeneration.Basic
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using CaldaNex.CodeGeneration.CanCreate;
    public class Delegate : ICodeElement, ICanCreateFunctionParameter, ICanCreateGenericTypeParameter
    {
        public ICode Creator { get; set; }
        public string Type { get; set; }
        public string Name { get; set; }
        public Func<Delegate, ICode>[] ContentSelectors { get; set; }
        /// <summary>
        /// When no type is given, the return type defaults to void.
        /// </summary>
        public Delegate(ICode creator, string name, Func<Delegate, ICode>[] contentSelectors)
            : this(creator, "void", name, contentSelectors)
        { }
        public Delegate(ICode creator, string type, string name, Func<Delegate, ICode>[] contentSelectors)
        {
            Creator = creator;
            Type = type;
            Name = name;
            ContentSelectors = contentSelectors;
        }
        public IEnumerable<string> RenderLines(int level)
        {
            ContentSelectors.Divide<Delegate, FunctionParameter, GenericTypeParameter>(this, out var parameterDefinitions, out var genericTypeParameterDefinitions);
            IList<string> renderedParameters = parameterDefinitions.Select(parameter => parameter.Render()).ToList();
            string typeParameters = new GenericTypeParameters(this, genericTypeParameterDefinitions).Render();
            // E.g. type bool, name Check, generic parameter T and parameter T value give delegate
            // bool Check<T>(T value);.
            string baseLine = $"delegate {Type} {Name}{typeParameters}({string.Join(", ", renderedParameters)});";
            yield return Renderer.RenderSingleLine(Creator, level, baseLine);
        }
    }
}
