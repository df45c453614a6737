/*
 * Renders the same content selectors once for each item of a collection, passing each selector
 * this repeater and the current item. Number is not read while rendering.
 */
namespace CaldaNex.CodeGeneration.Organize
{
	using System;
	using System.Collections.Generic;

	public class Repeat<T>: Organizer, ICodeElement
	{
		#region Constructor

		public Repeat(
			ICode creator,
			IEnumerable<T> collection,
			Func<Repeat<T>, T, ICode>[] contentSelectors
			) : base(creator)
		{
			this.Collection = collection;
			this.ContentSelectors = contentSelectors;
		}
		#endregion

		#region Named properties

		public IEnumerable<T> Collection
		{
			get;
			set;
		}

		public int Number
		{
			get;
			set;
		}

		public Func<Repeat<T>, T, ICode>[] ContentSelectors
		{
			get;
			set;
		}
		#endregion

		#region Method: Render...

		public IEnumerable<string> RenderLines(int level)
		{
			// Output runs in collection order, then selector order: items a and b with selectors 1
			// and 2 yield a1, a2, b1, b2.
			foreach (var item in this.Collection)
			{
				foreach (var selector in ContentSelectors)
				{
					var code = selector(this, item);

					// Results that are not ICodeElement, null included, add no lines.
					if (code is ICodeElement)
					{
						foreach (var line in (code as ICodeElement).RenderLines(level))
						{
							yield return line;
						}
					}
				}
			}
		}
		#endregion
	}
}
