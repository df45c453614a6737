/*
 * Factories for interfaces and the member signatures placed inside them. Interface forwards its
 * owner, name and content selectors. Property and Function build signatures for any owner that can
 * create signatures. Property signatures use Accessors.GetSet unless another value is passed, and
 * types come as text or from T through GetFriendlyName.
 */
using System;
using CaldaNex.CodeGeneration.Basic;
using CaldaNex.CodeGeneration.Basic.Interface;
using CaldaNex.CodeGeneration.CanCreate;
using FunctionSignature = CaldaNex.CodeGeneration.Basic.Interface.FunctionSignature;
using Interface = CaldaNex.CodeGeneration.Basic.Interface.Interface;
using PropertySignature = CaldaNex.CodeGeneration.Basic.Interface.PropertySignature;

namespace CaldaNex.CodeGeneration
{
    public static class CreateInterface
    {
        public static Interface Interface(this ICanCreateInterface source, string name, params Func<Interface, ICode>[] contentSelectors)
        {
            return new Interface(source, name, contentSelectors);
        }

        public static PropertySignature Property<T>(this ICanCreateSignature source, string name, Accessors accessor = Accessors.GetSet)
        {
            return new PropertySignature(source, typeof(T).GetFriendlyName(), name, accessor);
        }

        public static PropertySignature Property(this ICanCreateSignature source, string type, string name, Accessors accessor = Accessors.GetSet)
        {
            return new PropertySignature(source, type, name, accessor);
        }

        /// <summary>
        /// Each selector here must return a FunctionParameter, unlike the ICode content selectors
        /// used elsewhere, so only parameters can be supplied. The type-less overload uses a
        /// separate constructor.
        /// </summary>
        public static FunctionSignature Function(this ICanCreateSignature source, string name, params Func<FunctionSignature, FunctionParameter>[] parameterSelectors)
        {
            return new FunctionSignature(source, name, parameterSelectors);
        }

        public static FunctionSignature Function<T>(this ICanCreateSignature source, string name, params Func<FunctionSignature, FunctionParameter>[] parameterSelectors)
        {
            return new FunctionSignature(source, typeof(T).GetFriendlyName(), name, parameterSelectors);
        }

        /// <summary>
        /// The receiver type keeps these apart from CreateFunction.Function: these extend
        /// ICanCreateSignature, while those extend ICanCreateFunction.
        /// </summary>
        public static FunctionSignature Function(this ICanCreateSignature source, string type, string name, params Func<FunctionSignature, FunctionParameter>[] parameterSelectors)
        {
            return new FunctionSignature(source, type, name, parameterSelectors);
        }
    }
}
