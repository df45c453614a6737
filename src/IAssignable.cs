/*
 * Declares a contract for types that expose a readable and writable Name.
 */
namespace CaldaNex.CodeGeneration
{
	public interface IAssignable
	{
		string Name
		{
			get;
			set;
		}
	}
}
