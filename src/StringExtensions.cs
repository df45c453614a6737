/*
 * Two string helpers: a join that skips nulls, used by the renderers, and a way to wrap text as
 * code, a regular string literal or a verbatim one.
 */
using System;
using System.Linq;

namespace CaldaNex.CodeGeneration
{
    internal static class StringExtensions
    {
        internal static string JoinIgnoreNulls(this string separator, params object[] values)
        {
            // Only nulls are removed, so empty strings still produce separators.
            var valuesWithoutNull = values.Where(value => value != null)
                                          .ToArray();

            return string.Join(separator, valuesWithoutNull);
        }

        internal static string Format(this string content, ContentType contentType)
        {
            switch (contentType)
            {
                case ContentType.Code:
                    return content;

                // Content goes between the quotes unchanged, so it must already be escaped for the
                // chosen literal form.
                case ContentType.String:
                    return "\"" + content + "\"";

                case ContentType.VerbatimString:
                    return "@\"" + content + "\"";

                default:
                    throw new NotSupportedException(string.Format("The given content type '{0}' is not supportet.", contentType));
            }
        }
    }
}
