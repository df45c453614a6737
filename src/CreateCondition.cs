/*
 * Wraps a condition string, passed without any formatting, in a Condition element tied to its
 * ICanCreateCondition source.
 */
using CaldaNex.CodeGeneration.CanCreate;
using CaldaNex.CodeGeneration.Statements;

namespace CaldaNex.CodeGeneration
{   
    
    
    public static class CreateCondition
    {       
        public static Condition Condition(this ICanCreateCondition source, string condition)
            => new Condition(source, condition);
    }
}
