namespace CaldaNex.CodeGeneration
{
    /// <summary>
    /// Marks an element that renders a header and a body of content.
    /// </summary>
    public interface IAreaElement : ICode
    {
    }
}
