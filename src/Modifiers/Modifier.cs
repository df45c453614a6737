/*
 * Base for modifier keywords. Render walks the creator chain, so a Static created by a Public
 * renders "public static". A creator that is null or not a line fragment adds nothing.
 */
using CaldaNex.CodeGeneration.CanCreate;

namespace CaldaNex.CodeGeneration.Modifiers
{
    public abstract class Modifier : ICodeLineFragment, ICanCreateModifier, ICanCreateClass, ICanCreateStruct, ICanCreateInterface, ICanCreateEnumeration, ICanCreateDelegate, ICanCreateEvent, ICanCreateFunction, ICanCreateConstructor, ICanCreateProperty, ICanCreatePropertyAccessor, ICanCreateVariable
    {
        public ICode Creator
        {
            get;
            set;
        }

        protected string ModifierName
        {
            get;
            set;
        }

        protected Modifier(ICode creator)
        {
            Creator = creator;
        }

        public string Render()
        {
            return StringExtensions.JoinIgnoreNulls(" ", Renderer.RenderCodeLineFragments(Creator), ModifierName);
        }
    }
}
