/*
 * Lets any ICanCreateOrganizer create a Comment element, forwarding its content lines as a string
 * array.
 */
using CaldaNex.CodeGeneration.CanCreate;
using CaldaNex.CodeGeneration.Organize;

namespace CaldaNex.CodeGeneration
{   
    
    
    public static class CreateComment
    {
        public static Comment Comment(this ICanCreateOrganizer source, params string[] content)
            => new Comment(source, content);
    }
}
