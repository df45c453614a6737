/*
 * Base for organizing elements; it only stores the creator passed in.
 */
namespace CaldaNex.CodeGeneration.Organize
{
    public abstract class Organizer
    {
        public ICode Creator
        {
            get;
            set;
        }

        public Organizer(ICode creator)
        {
            Creator = creator;
        }
    }
}
