/*
 * Base for increment and decrement statements. It stores the operand and where the operator goes,
 * and builds the indented line that subclasses return.
 */
namespace CaldaNex.CodeGeneration.Operations
{
    public abstract class UnaryOperator
    {
        public enum Position
        {
            Before = 0,
            After = 1
        }

        public ICode Creator
        {
            get;
            set;
        }

        public string Operand
        {
            get;
            set;
        }

        public Position OperatorPosition
        {
            get;
            set;
        }

        public UnaryOperator(ICode creator, string operand, Position operatorPosition)
        {
            Creator = creator;
            Operand = operand;
            OperatorPosition = operatorPosition;
        }

        protected string Render(string unaryOperator, int level)
        {
            // Any value other than After, including Before, puts the operator first.
            var line = (OperatorPosition == Position.After) ? Operand + unaryOperator : unaryOperator + Operand;

            // The semicolon is appended after the creator text and indentation are applied, so it
            // always ends the line.
            return Renderer.RenderSingleLine(Creator, level, line) + ";";
        }
    }
}
