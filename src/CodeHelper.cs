/*
 * Builds indentation of four spaces per level, so level 2 gives eight spaces.
 */
using System.Linq;

namespace CaldaNex.CodeGeneration
{
    internal static class CodeHelper
    {
        internal static string Space(int level)
        {
            return new string(Enumerable.Repeat(' ', level * 4).ToArray());
        }
    }
}
