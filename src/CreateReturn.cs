/*
 * Creates Return elements, either bare or with a return value string. The IAssignable overload
 * extends ICanCreateAssign rather than ICanCreateJumpStatement and passes only the value's Name.
 */
using CaldaNex.CodeGeneration.CanCreate;
using CaldaNex.CodeGeneration.Operations;
using CaldaNex.CodeGeneration.Statements.JumpStatements;

namespace CaldaNex.CodeGeneration
{    
    public static class CreateReturn
    {       
        public static Return Return(this ICanCreateJumpStatement source) 
            => new Return(source);        

        public static Return Return(this ICanCreateJumpStatement source, string returnValue) 
            => new Return(source, returnValue);
        
        public static Return Return(this ICanCreateAssign source, Operations.IAssignable returnValue) 
            => new Return(source, returnValue.Name);
    }
}
