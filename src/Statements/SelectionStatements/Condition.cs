/*
 * Holds a condition's text with a reference to its creator, and renders that text unchanged.
 */
namespace CaldaNex.CodeGeneration.Statements.SelectionStatements
{
    public class Condition : ICodeLineFragment, ICode
    {
        public ICode Creator { get; set; }

        public string Content { get; set; }

        public Condition(ICode creator, string content)
        {
            Creator = creator;
            Content = content;
        }

        public string Render()
        {
            // No formatting is added, so a null Content renders as null.
            return Content;
        }
    }
}
