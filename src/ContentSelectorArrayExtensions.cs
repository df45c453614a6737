/*
 * Evaluates an array of content selectors against their owning element and splits the nodes they
 * produce into two, three or four typed lists. Each selector is invoked once, in array order, and
 * its results are kept in a list so the later type filters do not run it again. A node goes to the
 * first list, in parameter order, whose type it matches. A node that matches an earlier type is
 * left out of later lists even if it also matches them. Nodes that match none of the types are
 * dropped, and so are null results, because they match no type.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CaldaNex.CodeGeneration
{
    internal static class ContentSelectorArrayExtensions
    {
        internal static void Divide<TCaller, TOut1, TOut2>(this Func<TCaller, ICode>[] source, TCaller caller,
                                                            out IList<TOut1> contentType1,
                                                            out IList<TOut2> contentType2)
                                                                where TCaller : ICode
                                                                where TOut1 : ICode
                                                                where TOut2 : ICode
        {
            // ToList makes all selectors run now, each receiving the caller, so nodes they create
            // can take the caller as their source.
            List<ICode> contentList = source.Select(contentSelector => contentSelector.Invoke(caller))
                                            .ToList();

            contentType1 = contentList.OfType<TOut1>().ToList();
            // Example: a node that implements both TOut1 and TOut2 appears only in contentType1,
            // while a node that implements only TOut2 appears in contentType2.
            contentType2 = contentList.ExcludeType<ICode, TOut1>().OfType<TOut2>().ToList();
        }

        internal static void Divide<TCaller, TOut1, TOut2, TOut3>(this Func<TCaller, ICode>[] source, TCaller caller,
                                                                               out IList<TOut1> contentType1,
                                                                               out IList<TOut2> contentType2,
                                                                               out IList<TOut3> contentType3)
                                                                where TCaller : ICode
                                                                where TOut1 : ICode
                                                                where TOut2 : ICode
                                                                where TOut3 : ICode
        {
            List<ICode> contentList = source.Select(contentSelector => contentSelector.Invoke(caller))
                            .ToList();

            contentType1 = contentList.OfType<TOut1>().ToList();
            contentType2 = contentList.ExcludeType<ICode, TOut1>().OfType<TOut2>().ToList();
            // The third list excludes both earlier types, so the order of the type arguments sets
            // which list wins.
            contentType3 = contentList.ExcludeType<ICode, TOut1, TOut2>().OfType<TOut3>().ToList();
        }

        internal static void Divide<TCaller, TOut1, TOut2, TOut3, TOut4>(this Func<TCaller, ICode>[] source, TCaller caller,
                                                                               out IList<TOut1> contentType1,
                                                                               out IList<TOut2> contentType2,
                                                                               out IList<TOut3> contentType3,
                                                                               out IList<TOut4> contentType4)
                                                                where TCaller : ICode
                                                                where TOut1 : ICode
                                                                where TOut2 : ICode
                                                                where TOut3 : ICode
                                                                where TOut4 : ICode
        {
            List<ICode> contentList = source.Select(contentSelector => contentSelector.Invoke(caller))
                            .ToList();

            contentType1 = contentList.OfType<TOut1>().ToList();
            contentType2 = contentList.ExcludeType<ICode, TOut1>().OfType<TOut2>().ToList();
            contentType3 = contentList.ExcludeType<ICode, TOut1, TOut2>().OfType<TOut3>().ToList();
            // The same rule extends to four lists; a non-null node that matches none of the four
            // types appears in no list.
            contentType4 = contentList.ExcludeType<ICode, TOut1, TOut2, TOut3>().OfType<TOut4>().ToList();

        }

        /// <summary>
        /// These helpers keep the elements that are none of the given types. Nulls pass through
        /// them and are then removed by the OfType call that follows.
        /// </summary>
        private static IEnumerable<T> ExcludeType<T, TExclude>(this IEnumerable<T> source)
        {
            return source.Where(element => !(element is TExclude));
        }

        private static IEnumerable<T> ExcludeType<T, TExclude1, TExclude2>(this IEnumerable<T> source)
        {
            return source.Where(element => !(element is TExclude1) && !(element is TExclude2));
        }

        private static IEnumerable<T> ExcludeType<T, TExclude1, TExclude2, TExclude3>(this IEnumerable<T> source)
        {
            return source.Where(element => !(element is TExclude1) && !(element is TExclude2) && !(element is TExclude3));
        }
    }
}
