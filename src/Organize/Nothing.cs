/*
 * A line fragment that renders an empty string rather than null.
 */
namespace CaldaNex.CodeGeneration.Organize
{
    public class Nothing : Organizer, ICodeLineFragment
    {
        public Nothing(ICode creator)
            : base(creator)
        {
        }

        public string Render()
        {
            return string.Empty;
        }
    }
}
