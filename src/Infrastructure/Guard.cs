/*
 * Argument checks that throw ArgumentNullException for null values and ArgumentException for empty
 * strings.
 */
using System;

namespace CaldaNex.CodeGeneration.Infrastructure
{
    internal static class Guard
    {
        internal static void ArgumentNotNull(string name, object argument)
        {
            // The name is checked first, so the thrown exception always carries a parameter name.
            if (name == null)
                throw new ArgumentNullException(nameof(name), "The argument name is null.");

            if (argument == null)
                throw new ArgumentNullException(name, string.Format("The argument {0} is null.", name));
        }

        internal static void ArgumentNotEmpty(string name, string argument)
        {
            // A null argument raises ArgumentNullException here, so only an empty string reaches
            // the ArgumentException below; whitespace passes.
            ArgumentNotNull(name, argument);

            if (string.IsNullOrEmpty(argument))
                throw new ArgumentException(string.Format("The argument {0} is empty.", name), name);
        }
    }
}
