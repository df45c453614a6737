/*
 * Renders a property either on one line with auto accessors or as a block holding its get and set
 * accessors. The accessor selectors are called with this property whenever they are read, so each
 * check and each render builds fresh Get and Set objects. A property with no selectors at all
 * counts as a full auto property with both get and set.
 */
namespace CaldaNex.CodeGeneration.Basic.Property
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using CaldaNex.CodeGeneration.CanCreate;
    using CaldaNex.CodeGeneration.Operations;
    public class Property : ICodeElement, IAreaElement, IAssignable, ICallParameter, ICanCreateAccessModifier, ICanCreatePropertyAccessor
    {
        public ICode Creator { get; set; }
        public string Type { get; set; }
        public string Name { get; set; }
        public Func<Property, Get> GetSelector { get; set; }
        public Func<Property, Set> SetSelector { get; set; }
        private bool HasNoGetSetSpecification => GetSelector == null && SetSelector == null;
        /// <summary>
        /// True when no accessor is specified at all, or when a getter is given without body
        /// content. A missing getter next to a given setter gives false.
        /// </summary>
        private bool HasAutoGet
        {
            get
            {
                if (HasNoGetSetSpecification)
                {
                    return true;
                }
                else if (GetSelector == null)
                {
                    return false;
                }
                else if (GetSelector(this).HasContent)
                {
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Mirrors HasAutoGet for the setter: true when no accessors are specified, or when a
        /// setter is given without body content.
        /// </summary>
        private bool HasAutoSet
        {
            get
            {
                if (HasNoGetSetSpecification)
                {
                    return true;
                }
                else if (SetSelector == null)
                {
                    return false;
                }
                else if (SetSelector(this).HasContent)
                {
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// E.g. a getter and setter both without content, or neither one given, yield int Count {
        /// get; set; } on one line. A getter with a body, or only one accessor, forces the block
        /// form.
        /// </summary>
        private bool IsFullAutoProperty => HasAutoGet && HasAutoSet;
        public Property(ICode creator, string type, string name)
        {
            Creator = creator;
            Type = type;
            Name = name;
        }
        public Property(ICode creator, string type, string name, Func<Property, Set> setSelector)
        {
            Creator = creator;
            Type = type;
            Name = name;
            SetSelector = setSelector;
        }
        public Property(ICode creator, string type, string name, Func<Property, Get> getSelector)
        {
            Creator = creator;
            Type = type;
            Name = name;
            GetSelector = getSelector;
        }
        public Property(ICode creator, string type, string name, Func<Property, Get> getSelector, Func<Property, Set> setSelector)
        {
            Creator = creator;
            Type = type;
            Name = name;
            GetSelector = getSelector;
            SetSelector = setSelector;
        }
        public IEnumerable<string> RenderLines(int level)
        {
            if (IsFullAutoProperty)
                return RenderFullAutoProperty(level);
            return RenderMultilineProperty(level);
        }
        private IEnumerable<string> RenderFullAutoProperty(int level)
        {
            // Each accessor contributes only the first line it renders at level 0; for a Get
            // without content, that line is get;.
            string getAccessor = GetSelector == null ? Get.DefaultRenderingResult : GetSelector(this).RenderLines(0).First();
            string setAccessor = GetSelector == null ? Set.DefaultRenderingResult : SetSelector(this).RenderLines(0).First();
            string baseLine = $"{Type} {Name} {{ {getAccessor} {setAccessor} }}";
            yield return Renderer.RenderSingleLine(Creator, level, baseLine);
        }
        /// <summary>
        /// The getter is added before the setter, and a missing selector simply leaves that
        /// accessor out of the block.
        /// </summary>
        private IEnumerable<string> RenderMultilineProperty(int level)
        {
            string baseLine = $"{Type} {Name}";
            List<ICodeElement> content = new List<ICodeElement>();
            if (GetSelector != null)
                content.Add(GetSelector(this));
            if (SetSelector != null)
                content.Add(SetSelector(this));
            return Renderer.RenderAreaElement(this, Creator, level, baseLine, content);
        }
    }
}
