/*
 * Renders a constructor named after the enclosing type, which is found by walking up the Creator
 * chain. Selectors are split into parameters, overload calls, base calls and body content.
 * Parameters fill the parentheses, a chained call goes after a colon, and the body is rendered
 * through Renderer.RenderAreaElement.
 */
namespace CaldaNex.CodeGeneration.Basic
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using CaldaNex.CodeGeneration.CanCreate;
    using CaldaNex.CodeGeneration.Operations;

    public class Constructor : ICodeElement, IAreaElement, ICanCreateVariable, ICanCreateOrganizer, ICanCreateIterationStatement, ICanCreateJumpStatement, ICanCreateIfBlock, ICanCreateSwitch, ICanCreateFunctionParameter, ICanCreateCall, ICanCreateAssign, ICanCreateUnaryOperator
    {
        public ICode Creator { get; set; }
        public Func<Constructor, ICode>[] ContentSelectors { get; set; }
        public Constructor(ICode creator, Func<Constructor, ICode>[] contentSelectors)
        {
            Creator = creator;
            ContentSelectors = contentSelectors;
        }
        public IEnumerable<string> RenderLines(int level)
        {
            ContentSelectors.Divide<Constructor, FunctionParameter, OverloadCall, BaseCall, ICodeElement>(this, out var parameterDefinitions, out var overloadCalls, out var baseCalls, out var content);
            IEnumerable<string> renderedParameters = parameterDefinitions.Select(parameter => parameter.Render());
            string baseLine = GetParentClassOrStructName() + "(" + string.Join(", ", renderedParameters) + ")" + RenderBaseOrOverloadCall(overloadCalls, baseCalls);
            return Renderer.RenderAreaElement(this, Creator, level, baseLine, content);
        }
        /// <summary>
        /// An overload call takes precedence over a base call, and only the first of either kind is
        /// used; e.g. an overload rendering this(0) gives " : this(0)", while with neither the
        /// suffix is empty.
        /// </summary>
        private string RenderBaseOrOverloadCall(IList<OverloadCall> overloadCalls, IList<BaseCall> baseCalls)
        {
            const string baseFormatString = " : {0}";
            if (overloadCalls.Any())
            {
                return string.Format(baseFormatString, overloadCalls.First().Render());
            }
            else if (baseCalls.Any())
            {
                return string.Format(baseFormatString, baseCalls.First().Render());
            }
            return string.Empty;
        }
        /// <summary>
        /// Walks up from the direct creator until an ITypeDescription is found, so a constructor
        /// nested inside an organizer still gets the type's name. It throws once the next step up
        /// would be null or the CodeRoot.
        /// </summary>
        private string GetParentClassOrStructName()
        {
            ICode currentCreator = Creator;
            while (!(currentCreator is ITypeDescription))
            {
                if (currentCreator.Creator == null || currentCreator.Creator is CodeRoot)
                    throw new Exception("A constructor must be created inside a struct or class.");
                currentCreator = currentCreator.Creator;
            }
            return (currentCreator as ITypeDescription).Name;
        }
    }
}
