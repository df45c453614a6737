/*
 * Lets an ICanCreateJumpStatement create a Break element, with itself as the source.
 */
using CaldaNex.CodeGeneration.CanCreate;
using CaldaNex.CodeGeneration.Statements.JumpStatements;

namespace CaldaNex.CodeGeneration
{   
    public static class CreateBreak
    {       
        public static Break Break(this ICanCreateJumpStatement source)
            => new Break(source);
    }
}
