/*
 * Lets an ICanCreateJumpStatement create a Continue element, passing itself as the only
 * constructor argument.
 */
using CaldaNex.CodeGeneration.CanCreate;
using CaldaNex.CodeGeneration.Statements.JumpStatements;

namespace CaldaNex.CodeGeneration
{   
    
    
    public static class CreateContinue
    {       
        public static Continue Continue(this ICanCreateJumpStatement source) 
            => new Continue(source);
    }
}
