/*
 * Extension that creates a Namespace under an owner able to hold one, forwarding that owner as
 * source together with the name and child selectors.
 */
using System;
using CaldaNex.CodeGeneration.Basic;
using CaldaNex.CodeGeneration.CanCreate;
using Namespace = CaldaNex.CodeGeneration.Basic.Namespace;

namespace CaldaNex.CodeGeneration
{
    public static class CreateNamespace
    {
        public static Namespace Namespace(this ICanCreateNamespace source, string name, params Func<Namespace, ICode>[] selectors)
        {
            return new Namespace(source, name, selectors);
        }
    }
}
