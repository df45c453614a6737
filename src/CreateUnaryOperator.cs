/*
 * Builds Increment and Decrement elements from either a Variable or an operand string. A Variable
 * contributes only its Name, so both overloads give the element the same kind of text. In every
 * overload, position defaults to UnaryOperator.Position.After when the caller leaves it out.
 */
using CaldaNex.CodeGeneration.Basic;
using CaldaNex.CodeGeneration.CanCreate;
using CaldaNex.CodeGeneration.Operations;

namespace CaldaNex.CodeGeneration
{
    
    
    public static class CreateUnaryOperator
    {       
        public static Increment Increment(this ICanCreateUnaryOperator source, Variable variable, UnaryOperator.Position position = UnaryOperator.Position.After)
            => new Increment(source, variable.Name, position);
        
        public static Increment Increment(this ICanCreateUnaryOperator source, string operand, UnaryOperator.Position position = UnaryOperator.Position.After)
            => new Increment(source, operand, position);
        
        public static Decrement Decrement(this ICanCreateUnaryOperator source, Variable variable, UnaryOperator.Position position = UnaryOperator.Position.After)
            => new Decrement(source, variable.Name, position);
        
        public static Decrement Decrement(this ICanCreateUnaryOperator source, string operand, UnaryOperator.Position position = UnaryOperator.Position.After)
            => new Decrement(source, operand, position);
    }
}
