/*
 * Renders a method declaration whose header holds the return type, name, generic type parameters
 * and parameter list. The remaining selector output becomes the body, rendered through
 * Renderer.RenderAreaElement. Divide removes parameters and generic parameters from the content,
 * so they appear only in the header.
 */
namespace CaldaNex.CodeGeneration.Basic
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using CaldaNex.CodeGeneration.CanCreate;
    using CaldaNex.CodeGeneration.Operations;
    public class Function : ICodeElement, IAreaElement, ICallParameter, ICanCreateVariable, ICanCreateOrganizer, ICanCreateIterationStatement, ICanCreateJumpStatement, ICanCreateIfBlock, ICanCreateSwitch, ICanCreateFunctionParameter, ICanCreateGenericTypeParameter, ICanCreateCall, ICanCreateAssign, ICanCreateUnaryOperator
    {
        public ICode Creator { get; set; }
        public string Type { get; set; }
        public string Name { get; set; }
        public Func<Function, ICode>[] ContentSelectors { get; set; }
        /// <summary>
        /// Leaving out the type makes the method return void.
        /// </summary>
        public Function(ICode creator, string name, Func<Function, ICode>[] contentSelectors) : this(creator, "void", name, contentSelectors) { }
        public Function(ICode creator, string type, string name, Func<Function, ICode>[] contentSelectors)
        {
            Creator = creator;
            Type = type;
            Name = name;
            ContentSelectors = contentSelectors;
        }
        public IEnumerable<string> RenderLines(int level)
        {
            ContentSelectors.Divide<Function, FunctionParameter, GenericTypeParameter, ICodeElement>(this, out var parameterDefinitions, out var genericTypeParameterDefinitions, out var content);
            var renderedParameters = parameterDefinitions.Select(parameter => parameter.Render());
            string renderedParameterString = string.Join(", ", renderedParameters);
            string typeParameters = new GenericTypeParameters(this, genericTypeParameterDefinitions).Render();
            // E.g. type int, name Sum and parameters int a and int b give int Sum(int a, int b);
            // without generics, typeParameters is an empty string.
            string baseLine = $"{Type} {Name}{typeParameters}({renderedParameterString})";
            return Renderer.RenderAreaElement(this, Creator, level, baseLine, content);
        }
    }
}
