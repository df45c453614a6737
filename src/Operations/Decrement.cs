/*
 * Renders a "--" statement. With Position.After and operand "i" the line is "i--;"; with
 * Position.Before it is "--i;".
 */
using System.Collections.Generic;

namespace CaldaNex.CodeGeneration.Operations
{
    public class Decrement : UnaryOperator, ICodeElement
    {
        public Decrement(ICode creator, string operand, Position position)
            : base(creator, operand, position)
        {
        }

        public IEnumerable<string> RenderLines(int level)
        {
            yield return Render("--", level);
        }
    }
}
