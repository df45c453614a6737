/*
 * A call whose callee is "base", so it renders as "base(a, b)".
 */
namespace CaldaNex.CodeGeneration.Operations
{
    public class BaseCall : Call
    {
        public BaseCall(ICode creator, params string[] parameters)
            : base(creator, "base", parameters)
        {
        }
    }
}
