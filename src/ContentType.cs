/*
 * Lists how content is emitted: as code, a regular string or a verbatim string.
 */
using System;

namespace CaldaNex.CodeGeneration
{
    public enum ContentType
    {
        Code,
        String,
        VerbatimString,
    }
}
