/*
 * Renders a single field-like event declaration, such as event EventHandler Changed;, at the given
 * level through Renderer.RenderSingleLine.
 */
namespace CaldaNex.CodeGeneration.Basic
{
    using System.Collections.Generic;
    public class Event : ICodeElement
    {
        public ICode Creator { get; set; }
        public string HandlerType { get; set; }
        public string Name { get; set; }
        public Event(ICode creator, string handlerType, string name)
        {
            Creator = creator;
            HandlerType = handlerType;
            Name = name;
        }
        public IEnumerable<string> RenderLines(int level)
        {
            string baseLine = $"event {HandlerType } {Name};";
            yield return Renderer.RenderSingleLine(Creator, level, baseLine);
        }
    }
}
