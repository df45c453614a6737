/*
 * Turns code elements into indented text lines. RenderSingleLine puts the fragment text that a
 * creator renders in front of a statement. RenderAreaElement writes a header line, an optional
 * brace pair, and child content rendered one level deeper. The selector overload calls each
 * selector with the caller and keeps only ICodeElement results. It renders those results and
 * passes the flat lines to the iterator overload.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CaldaNex.CodeGeneration
{
    internal static class Renderer
    {
        /// <summary>
        /// Bit flags that are combined with |. None keeps the braces, puts no semicolon after the
        /// closing brace, and joins content with newlines.
        /// </summary>
        [Flags]
        internal enum AreaRenderingOptions
        {
            None = 0,
            NoBrackets = 1 << 0,
            ClosingSemicolon = 1 << 1,
            JoinContentWithCommas = 1 << 2
        }

        /// <summary>
        /// Builds the indent, then the creator's fragment text, then baseLine. A null fragment text
        /// is dropped, but an empty one is kept and leaves a leading space. For example, a creator
        /// that renders "private" with baseLine "int x;" gives the indent plus "private int x;".
        /// </summary>
        internal static string RenderSingleLine(ICode creator, int level, string baseLine)
        {
            var space = CodeHelper.Space(level);

            var codeLineFragments = RenderCodeLineFragments(creator);

            return space + StringExtensions.JoinIgnoreNulls(" ", codeLineFragments, baseLine);
        }

        internal static List<string> RenderAreaElement<T>(T caller, ICode creator, int level, string baseLine, Func<T, ICode>[] contentSelectors, AreaRenderingOptions renderingOptions = AreaRenderingOptions.None)
        {
            // OfType also drops null results, so a selector that returns null or a plain line
            // fragment adds nothing.
            var contents = contentSelectors.Select(contentSelector => contentSelector(caller))
                                           .OfType<ICodeElement>()
                                           .ToList();

            return RenderAreaElement(caller, creator, level, baseLine, contents, renderingOptions);
        }

        internal static List<string> RenderAreaElement<T>(T caller, ICode creator, int level, string baseLine, IList<ICodeElement> contents, AreaRenderingOptions renderingOptions = AreaRenderingOptions.None)
        {
            var contentLines = contents.SelectMany(content => content.RenderLines(level + 1))
                                       .ToArray();

            return RenderAreaElement(creator, level, baseLine, contentLines, renderingOptions).ToList();
        }

        internal static IEnumerable<string> RenderAreaElement(ICode creator, int level, string baseLine, string[] contentLines, AreaRenderingOptions renderingOptions = AreaRenderingOptions.None)
        {
            var space = CodeHelper.Space(level);

            yield return RenderSingleLine(creator, level, baseLine);

            if (!renderingOptions.HasFlag(AreaRenderingOptions.NoBrackets))
                yield return space + "{";

            // All content lines come back as one string joined by newlines, so the result holds
            // the header, the optional braces and at most one multi-line content entry. With
            // JoinContentWithCommas, every line except the last gets a trailing comma, including
            // the inner lines of nested children.
            if (contentLines.Any())
                if (renderingOptions.HasFlag(AreaRenderingOptions.JoinContentWithCommas))
                    yield return StringExtensions.JoinIgnoreNulls("," + Environment.NewLine, contentLines);
                else
                    yield return StringExtensions.JoinIgnoreNulls(Environment.NewLine, contentLines);

            if (!renderingOptions.HasFlag(AreaRenderingOptions.NoBrackets))
                if (renderingOptions.HasFlag(AreaRenderingOptions.ClosingSemicolon))
                    yield return space + "};";
                else
                    yield return space + "}";
        }

        internal static string RenderCodeLineFragments(ICode creator)
        {
            if (creator is ICodeLineFragment)
                return (creator as ICodeLineFragment).Render();

            return null;
        }
    }
}
