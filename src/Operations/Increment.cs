/*
 * Renders a "++" statement on one line: operand "count" gives "count++;" with the operator after
 * and "++count;" with it before.
 */
using System.Collections.Generic;

namespace CaldaNex.CodeGeneration.Operations
{
    public class Increment : UnaryOperator, ICodeElement
    {
        public Increment(ICode creator, string operand, Position position)
            : base(creator, operand, position)
        {
        }

        public IEnumerable<string> RenderLines(int level)
        {
            yield return Render("++", level);
        }
    }
}
