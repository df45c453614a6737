namespace CaldaNex.CodeGeneration
{
    /// <summary>
    /// Implemented by a caller's own options, added to CodeFile.CodeOptions and read with GetCodeOptions.
    /// </summary>
    public interface ICodeOptions
    {
    }
}
