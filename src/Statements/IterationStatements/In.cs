/*
 * Carries the collection expression of a foreach header. Render returns CollectionDescription
 * unchanged, while Foreach reads that property directly instead of calling Render.
 */
namespace CaldaNex.CodeGeneration.Statements.IterationStatements
{
    public class In : ICodeLineFragment
    {
        public ICode Creator
        {
            get;
            set;
        }

        public string CollectionDescription
        {
            get;
            set;
        }

        public In(ICode creator, string collectionDescription)
        {
            Creator = creator;
            CollectionDescription = collectionDescription;
        }

        public string Render()
        {
            return CollectionDescription;
        }
    }
}
