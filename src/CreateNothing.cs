/*
 * Adds an extension method that wraps an ICanCreateOrganizer in a Nothing.
 */
using CaldaNex.CodeGeneration.CanCreate;
using CaldaNex.CodeGeneration.Organize;

namespace CaldaNex.CodeGeneration
{   
    
    
    public static class CreateNothing
    {       
        /// <summary>
        /// Each call returns a new Nothing built from the given source.
        /// </summary>
        public static Nothing Nothing(this ICanCreateOrganizer source)
            => new Nothing(source);
    }
}
