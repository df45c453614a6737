/*
 * Lets any ICanCreateOrganizer create an EmptyLine element, with itself as the source.
 */
using CaldaNex.CodeGeneration.CanCreate;
using CaldaNex.CodeGeneration.Organize;

namespace CaldaNex.CodeGeneration
{    
    
    public static class CreateEmptyLine
    {
        public static EmptyLine EmptyLine(this ICanCreateOrganizer source)
            => new EmptyLine(source);
    }

}
