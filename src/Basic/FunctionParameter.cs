/*
 * One parameter in a function, constructor or delegate header, rendered as an optional modifier,
 * then type and name, then an optional default value.
 */
namespace CaldaNex.CodeGeneration.Basic
{
    using System;
    using CaldaNex.CodeGeneration.Operations;

    public class FunctionParameter : ICodeLineFragment, IAssignable, ICallParameter
    {
        public ICode Creator { get; set; }
        public string Type { get; set; }
        public string Name { get; set; }
        public string DefaultValue { get; set; }
        public ParameterOptions Options { get; set; }
        public FunctionParameter(ICode creator, string type, string name) : this(creator, type, name, ParameterOptions.None) { }
        /// <summary>
        /// Without a default value the parameter renders with no assignment.
        /// </summary>
        public FunctionParameter(ICode creator, string type, string name, ParameterOptions options) : this(creator, type, name, options, null) { }
        public FunctionParameter(ICode creator, string type, string name, ParameterOptions options, string defaultValue)
        {
            Creator = creator;
            Type = type;
            Name = name;
            Options = options;
            DefaultValue = defaultValue;
        }
        public string Render()
        {
            // E.g. Params with int[] and values gives params int[] values; None skips the
            // modifier; a DefaultValue of 0 on int count gives int count = 0.
            string parameterOptions = Options == ParameterOptions.None ? string.Empty : RenderParameterOptions(Options) + " ";
            string defaultValue = string.IsNullOrWhiteSpace(DefaultValue) ? string.Empty : $" = {DefaultValue}";
            return parameterOptions + Type + " " + Name + defaultValue;
        }
        /// <summary>
        /// Maps each supported option to its C# keyword (out, this or params); every other value
        /// maps to an empty string.
        /// </summary>
        private string RenderParameterOptions(ParameterOptions options)
        {
            switch (options)
            {
                case ParameterOptions.Out:
                    return "out";
                case ParameterOptions.This:
                    return "this";
                case ParameterOptions.Params:
                    return "params";
                default:
                    return string.Empty;
            }
        }
    }
}
