/*
 * Renders a using directive line. Indentation comes directly from CodeHelper.Space(level) rather
 * than Renderer, so Creator has no effect on the output.
 */
namespace CaldaNex.CodeGeneration.Basic
{
    using System.Collections.Generic;
    public class Using : ICodeElement
    {
        public ICode Creator { get; set; }
        public string Name { get; set; }
        public Using(ICode creator, string name)
        {
            Creator = creator;
            Name = name;
        }
        public IEnumerable<string> RenderLines(int level)
        { 
            yield return $"{ CodeHelper.Space(level) }using { Name };";
        }
    }
}
