/*
 * Looks up an options object of a requested type by walking up the Creator chain. A node that
 * holds a matching entry answers with that entry. Otherwise the search moves to its creator. It
 * stops at a node whose creator is null or a CodeRoot, which returns its own entry or a new
 * default instance.
 */
using System.Linq;

namespace CaldaNex.CodeGeneration
{
    public static class CodeOptionsExtensions
    {
        #region GetCodeOptions

        public static T GetCodeOptions<T>(this ICode code)
            where T : ICodeOptions, new()
        {
            // Example: a node without a matching entry, whose creator holds one, forwards the call
            // once and gets that creator's instance.
            if (code.HasCodeOptions<T>() || !code.HasParentNodes())
                return code.GetCodeOptionsOfCurrentNodeOrDefault<T>();

            return code.Creator.GetCodeOptions<T>();
        }

        private static T GetCodeOptionsOfCurrentNodeOrDefault<T>(this ICode code)
            where T : ICodeOptions, new()
        {
            if (!code.CanHaveCodeOptions())
                return new T();

            return (code as ICanHaveCodeOptions).GetCodeOptionsOfCurrentNodeOrDefault<T>();
        }

        private static bool HasCodeOptions<T>(this ICode code)
        {
            if (!(code is ICanHaveCodeOptions codeOptionsParent) || codeOptionsParent.GetCodeOptions<T>() == null)
                return false;

            return true;
        }

        private static T GetCodeOptionsOfCurrentNodeOrDefault<T>(this ICanHaveCodeOptions code)
            where T : ICodeOptions, new()
        {
            T codeOptions = code.GetCodeOptions<T>();

            if (codeOptions == null)
                return new T();

            return codeOptions;
        }

        private static T GetCodeOptions<T>(this ICanHaveCodeOptions code)
        {
            if (code.CodeOptions == null)
                return default;

            // The first entry of type T is returned, so later duplicates are ignored, and no match
            // yields default.
            return (T)code.CodeOptions.FirstOrDefault(codeOptions => codeOptions is T);
        }

        #endregion

        private static bool CanHaveCodeOptions(this ICode code)
        {
            return code is ICanHaveCodeOptions;
        }

        private static bool HasParentNodes(this ICode code)
        {
            // A CodeRoot counts as having no parent, which ends the upward walk.
            if (code.Creator == null || code.Creator is CodeRoot)
                return false;

            return true;
        }
    }
}
