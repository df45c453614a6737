/*
 * Defines parameter modifier choices, and a set of integral type choices whose zero value is
 * NotSpecified.
 */
namespace CaldaNex.CodeGeneration.Basic
{
    public enum ParameterOptions
    {
        None,
        This,
        Params,
        Out
    }

    public enum BaseType
    {
        NotSpecified,
        Byte,
        Sbyte,
        Short,
        Ushort,
        Int,
        Uint,
        Long,
        Ulong
    }
}
