/*
 * One enum member line, rendered as its name or, when a value is given, as name = value, e.g. Red
 * = 1.
 */
namespace CaldaNex.CodeGeneration.Basic
{
    using System.Collections.Generic;
    public class Enumerator : ICodeElement
    {
        public ICode Creator { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public Enumerator(ICode creator, string name)
        {
            Creator = creator;
            Name = name;
            // An empty Value marks a member without an explicit value.
            Value = string.Empty;
        }
        public Enumerator(ICode creator, string name, string value) : this(creator, name) => Value = value;
        public IEnumerable<string> RenderLines(int level)
        {
            string baseLine = string.IsNullOrWhiteSpace(Value) ? Name : $"{Name} = { Value }";
            yield return Renderer.RenderSingleLine(Creator, level, baseLine);
        }
    }
}
