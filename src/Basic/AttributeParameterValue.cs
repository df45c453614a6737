/*
 * One attribute argument, rendered either as its bare Value or, when a name is set, as a named
 * argument.
 */
namespace CaldaNex.CodeGeneration.Basic
{
    public class AttributeParameterValue : ICodeLineFragment
    {
        public ICode Creator { get; set; }
        public string Value { get; set; }
        public string Name { get; set; }
        public AttributeParameterValue(ICode creator, string value)
        {
            Creator = creator;
            Value = value;
            Name = string.Empty;
        }
        public AttributeParameterValue(ICode creator, string name, string value) : this(creator, value) => Name = name;
        /// <summary>
        /// A blank Name gives the bare value; Name IsError with Value true gives IsError = true.
        /// </summary>
        public string Render() => string.IsNullOrWhiteSpace(Name) ? Value : $"{ Name } = { Value }";
    }
}
