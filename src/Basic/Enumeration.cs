/*
 * Renders an enum declaration whose members come from the enumerator selectors. These are passed
 * unfiltered to Renderer.RenderAreaElement with the options flags for a closing semicolon and
 * comma-joined content.
 */
namespace CaldaNex.CodeGeneration.Basic
{
    using System;
    using System.Collections.Generic;
    using CaldaNex.CodeGeneration.CanCreate;
    public class Enumeration : ICodeElement, IAreaElement, ICanCreateEnumerator, ICanCreateOrganizer
    {
        public ICode Creator { get; set; }
        public string Name { get; set; }
        public BaseType BaseType { get; set; }
        public Func<Enumeration, ICode>[] EnumeratorSelectors { get; set; }
        public Enumeration(ICode creator, string name, Func<Enumeration, ICode>[] enumeratorSelectors)
        {
            Creator = creator;
            Name = name;
            EnumeratorSelectors = enumeratorSelectors;
            BaseType = BaseType.NotSpecified;
        }
        public Enumeration(ICode creator, string name, BaseType baseType, Func<Enumeration, ICode>[] enumeratorSelectors) : this(creator, name, enumeratorSelectors) => BaseType = baseType;
        public IEnumerable<string> RenderLines(int level)
        {
            string baseLine = "enum " + Name;
            // NotSpecified leaves out the base type; any other value is appended as its member
            // name in lower case, so a member named Byte would render as enum Color : byte.
            if (BaseType != BaseType.NotSpecified)
                baseLine += " : " + RenderBaseType();
            return Renderer.RenderAreaElement(this, Creator, level, baseLine, EnumeratorSelectors, Renderer.AreaRenderingOptions.ClosingSemicolon | Renderer.AreaRenderingOptions.JoinContentWithCommas);
        }
        private string RenderBaseType()
        {
            if (BaseType == BaseType.NotSpecified)
                return "int";
            return BaseType.ToString().ToLower();
        }
    }
}
