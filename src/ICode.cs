/*
 * Defines the code-object hierarchy: each object exposes its creator, files render whole text,
 * elements render indented lines, and fragments render inline text.
 */
using System;
using System.Collections.Generic;

namespace CaldaNex.CodeGeneration
{
    public interface ICode
    {
        ICode Creator { get; set; }
    }

    public interface ICodeFile : ICode, ICanHaveCodeOptions
    {
        String Render();
    }

    public interface ICodeElement : ICode
    {
        IEnumerable<String> RenderLines(Int32 level);
    }

    public interface ICodeLineFragment : ICode
    {
        String Render();
    }
}
