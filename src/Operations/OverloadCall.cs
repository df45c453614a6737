/*
 * A call whose callee is "this", such as "this(a, b)" for constructor chaining.
 */
namespace CaldaNex.CodeGeneration.Operations
{
    public class OverloadCall : Call
    {
        public OverloadCall(ICode creator, params string[] parameters)
            : base(creator, "this", parameters)
        {
        }
    }
}
