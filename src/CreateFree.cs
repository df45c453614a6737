/*
 * Lets any ICanCreateOrganizer create a Free element that carries the given content strings
 * directly.
 */
using CaldaNex.CodeGeneration.CanCreate;
using CaldaNex.CodeGeneration.Organize;

namespace CaldaNex.CodeGeneration
{    
    
    public static class CreateFree 
    {
        public static Free Free(this ICanCreateOrganizer source, params string[] content)
            => new Free(source, content);
    }
}
