/*
 * Joins lines with Environment.NewLine, adding no trailing line break.
 */
using System;

namespace CaldaNex.CodeGeneration.Tests
{
    internal static class Text
    {
        internal static string Lines(params string[] lines) => string.Join(Environment.NewLine, lines);
    }
}
