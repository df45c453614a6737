/*
 * Builds Assign elements from raw text or IAssignable objects, reducing each side to a string
 * before the Assign is constructed.
 */
using CaldaNex.CodeGeneration.CanCreate;
using CaldaNex.CodeGeneration.Operations;

namespace CaldaNex.CodeGeneration
{   
    
    public static class CreateAssign
    {       
        /// <summary>
        /// Only the right-hand text goes through Format with the chosen content type, which
        /// defaults to Code; the left-hand text is passed as given.
        /// </summary>
        public static Assign Assign(this ICanCreateAssign source, string leftContent, string rightContent, ContentType rightContentType = ContentType.Code)
            => new Assign(source, leftContent, rightContent.Format(rightContentType));
        
        /// <summary>
        /// An IAssignable side contributes its Name as is, without any formatting.
        /// </summary>
        public static Assign Assign(this ICanCreateAssign source, Operations.IAssignable left, string rightContent, ContentType rightContentType = ContentType.Code) 
            => new Assign(source, left.Name, rightContent.Format(rightContentType));
        
        public static Assign Assign(this ICanCreateAssign source, string leftContent, Operations.IAssignable right) 
            => new Assign(source, leftContent, right.Name);
        
        public static Assign Assign(this ICanCreateAssign source, Operations.IAssignable left, Operations.IAssignable right) 
            => new Assign(source, left.Name, right.Name);
    }
}
