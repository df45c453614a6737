/*
 * Renders a variable declaration on one line, adding an initializer when AssignedValue is set.
 */
namespace CaldaNex.CodeGeneration.Basic
{
    using System.Collections.Generic;
    using CaldaNex.CodeGeneration.Operations;
    public class Variable : ICodeElement, IAssignable, ICallParameter
    {
        public ICode Creator { get; set; }
        public string Type { get; set; }
        public string Name { get; set; }
        public string AssignedValue { get; set; }
        public Variable(ICode creator, string type, string name)
        {
            this.Creator = creator;
            this.Type = type;
            this.Name = name;
        }
        public IEnumerable<string> RenderLines(int level)
        {
            // A null or blank AssignedValue gives int count;, while a value of 0 gives int count =
            // 0;.
            string baseLine = string.IsNullOrWhiteSpace(AssignedValue) ? $"{Type} {Name};" : $"{Type} {Name} = {AssignedValue};";
            yield return Renderer.RenderSingleLine(Creator, level, baseLine);
        }
    }
}
