/*
 * Holds a raw condition expression that If, ElseIf, While, Do and Switch put inside their
 * parentheses. Render returns Content exactly as stored and never uses Creator.
 */
using CaldaNex.CodeGeneration.CanCreate;

namespace CaldaNex.CodeGeneration.Statements
{
    public class Condition : ICodeLineFragment
    {
        public ICode Creator
        {
            get;
            set;
        }

        public string Content
        {
            get;
            set;
        }

        public Condition(ICode creator, string content)
        {
            Creator = creator;
            Content = content;
        }

        public string Render()
        {
            return Content;
        }
    }
}
