/*
 * Renders an auto-property declaration line for an interface, combining type, name and an accessor
 * choice into one line that Renderer places at the given level.
 */
using System;
using System.Collections.Generic;

namespace CaldaNex.CodeGeneration.Basic.Interface
{
    public class PropertySignature : ICodeElement
    {
        public ICode Creator { get; set; }

        public String Type { get; set; }
        public String Name { get; set; }
        public Accessors Accessors { get; set; }

        public PropertySignature(ICode creator, String type, String name, Accessors accessors)
        {
            Creator = creator;
            Type = type;
            Name = name;
            Accessors = accessors;
        }

        public IEnumerable<String> RenderLines(Int32 level)
        {
            // For example, type String, name Name and GetSet give "String Name { get; set; }".
            var result = Type + " " + Name + " { " + RenderPropertyAccessors() + " }";

            yield return Renderer.RenderSingleLine(Creator, 
                level,
                result);
        }

        private String RenderPropertyAccessors()
        {
            switch (Accessors)
            {
                case Accessors.Get:
                    return "get;";
                case Accessors.Set:
                    return "set;";
                case Accessors.GetSet:
                // Any value other than Get or Set, including an undefined value cast to the enum,
                // falls back to both accessors.
                default:
                    return "get; set;";
            }
        }
    }
}
