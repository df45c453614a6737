/*
 * Renders a struct declaration by passing a header line, the creator, the level and the content
 * selectors to Renderer.RenderAreaElement. The header is the name, plus the rendered interface
 * list when a content selector yields an Implements. The selector that yields an Implements is
 * called three times before the body is rendered.
 */
namespace CaldaNex.CodeGeneration.Basic.Interface
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using CaldaNex.CodeGeneration.CanCreate;

	public class Struct: ICodeElement, IAreaElement, ITypeDescription,
		ICanCreateInterface, ICanCreateProperty, ICanCreateAttribute, ICanCreateClass,
		ICanCreateStruct, ICanCreateConstructor, ICanCreateFunction, ICanCreateVariable,
		ICanCreateEnumeration, ICanCreateEvent, ICanCreateDelegate, ICanCreateImplements,
		ICanCreateModifier, ICanCreateAccessModifier,
		ICanCreateOrganizer
	{
		#region Constructor

		public Struct(
			ICode creator,
			string name,
			Func<Struct, ICode>[] contentSelectors
			)
		{
			this.Creator = creator;
			this.Name = name;

			this.ContentSelectors = contentSelectors;
		}
		#endregion

		#region Named properties

		public ICode Creator
		{
			get;
			set;
		}

		public string Name
		{
			get;
			set;
		}

		public Func<Struct, ICode>[] ContentSelectors
		{
			get;
			set;
		}
		#endregion

		#region Method: Render...

		public IEnumerable<string> RenderLines(int level)
		{
			var suggestedBaseLine = string.Format("struct {0}", this.Name);
			// With Name "Point" and an Implements selector, the header becomes "struct Point : "
			// followed by that Implements' rendering; otherwise it stays "struct Point".
			suggestedBaseLine = this.AddImplementedInterfaces(suggestedBaseLine);

			return Renderer.RenderAreaElement(
				this,
				this.Creator,
				level,
				suggestedBaseLine,
				this.ContentSelectors,
				Renderer.AreaRenderingOptions.None
				);
		}

		private string AddImplementedInterfaces(string baseLine)
		{
			var hasImplements = this.ContentSelectors.Any(
				selector => selector(this) is Implements
				);

			if (hasImplements)
			{
				baseLine = baseLine + " : " + this.RenderImplements();
			}
			return baseLine;
		}

		private string RenderImplements()
		{
			// This is only reached after Any found an Implements, so First succeeds as long as
			// each selector returns the same kind of code on every call.
			var selector = this.ContentSelectors.First(
				item => { return (item(this) is Implements); }
				);

			var code = selector(this);
			return (code as Implements).Render();
		}
		#endregion
	}
}
