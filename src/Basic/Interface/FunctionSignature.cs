/*
 * Renders one method declaration line, such as an interface member, from a return type, a name and
 * a set of parameter selectors. Parameters are not stored directly: each selector is a function
 * that receives this signature and returns a FunctionParameter. Parameters are therefore built at
 * render time and can refer back to their owner. Rendering joins the parameter texts and passes
 * the finished line to Renderer with the creator and indent level.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CaldaNex.CodeGeneration.CanCreate;
using CaldaNex.CodeGeneration.Infrastructure;

namespace CaldaNex.CodeGeneration.Basic.Interface
{
    public class FunctionSignature : ICodeElement,
        ICanCreateFunctionParameter
    {
        public ICode Creator { get; set; }

        public String Type { get; set; }
        public String Name { get; set; }

        public Func<FunctionSignature, FunctionParameter>[] ParameterSelectors { get; set; }

        /// <summary>
        /// The return type defaults to the literal text void, and the chained constructor applies
        /// the null checks.
        /// </summary>
        public FunctionSignature(ICode creator, String name, Func<FunctionSignature, FunctionParameter>[] parameterSelectors) 
            : this(creator, "void", name, parameterSelectors)
        {

        }

        public FunctionSignature(ICode creator, String type, String name, Func<FunctionSignature, FunctionParameter>[] parameterSelectors)
        {
            Guard.ArgumentNotNull(nameof(creator), creator);
            Guard.ArgumentNotNull(nameof(type), type);
            Guard.ArgumentNotNull(nameof(name), name);
            Guard.ArgumentNotNull(nameof(parameterSelectors), parameterSelectors);


            Creator = creator;
            Type = type;
            Name = name;
            ParameterSelectors = parameterSelectors;
        }

        public IEnumerable<String> RenderLines(Int32 level)
        {
            // The selectors run again on every render, so each call of RenderLines builds fresh
            // FunctionParameter objects in array order.
            var parameterLines = ParameterSelectors.Select(parameterSelectors => parameterSelectors(this).Render()).ToArray();

            // For example, type Int32, name Add and parameters rendering as "Int32 a" and "Int32
            // b" give "Int32 Add(Int32 a, Int32 b);". An empty selector array gives "Int32
            // Add();".
            var result = Type + " " + Name + "(" + String.Join(", ", parameterLines) + ");";

            yield return Renderer.RenderSingleLine(Creator, 
                level,
                result);
        }

        public override String ToString()
        {
            // Renders at level zero; because RenderLines yields exactly one line, the join adds no
            // newline.
            return String.Join(Environment.NewLine, RenderLines(0));
        }
    }
}
