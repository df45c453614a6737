/*
 * Base for single-line jump statements; it only stores the creator whose text goes in front of the
 * line.
 */
namespace CaldaNex.CodeGeneration.Statements.JumpStatements
{
    public abstract class JumpStatement
    {
        public ICode Creator
        {
            get;
            set;
        }

        public JumpStatement(ICode creator)
        {
            Creator = creator;
        }
    }
}
