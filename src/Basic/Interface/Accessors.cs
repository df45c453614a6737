/*
 * Lists the accessor combinations a PropertySignature can render for a property declaration.
 */
namespace CaldaNex.CodeGeneration.Basic.Interface
{
    public enum Accessors
    {
        Get,
        Set,
        GetSet,
    }
}
