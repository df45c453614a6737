/*
 * Marks what an element can create: each Create*.cs extension method takes an ICanCreate... source
 * and hands it on as the new element's creator.
 */
namespace CaldaNex.CodeGeneration.CanCreate
{
    /// <summary>
    /// Adds no members to ICode, so implementing it changes nothing in how an element renders; it
    /// only widens which creation extensions compile when called on that element.
    /// </summary>
    public interface ICanCreateAccessModifier : ICode
    {
    }

    public interface ICanCreateAssign : ICode
    {
    }

    public interface ICanCreateAttribute : ICode
    {
    }

    public interface ICanCreateAttributeParameterValue : ICode
    {
    }

    public interface ICanCreateCall : ICode
    {
    }

    public interface ICanCreateCase : ICode
    {
    }

    public interface ICanCreateClass : ICode
    {
    }

    public interface ICanCreateCondition : ICode
    {
    }

    /// <summary>
    /// Being able to create a constructor is decided by type alone: MemberTests calls Constructor
    /// on a namespace's access modifier, which compiles and then throws when the file renders
    /// because no struct or class encloses it.
    /// </summary>
    public interface ICanCreateConstructor : ICode
    {
    }

    public interface ICanCreateDelegate : ICode
    {
    }

    public interface ICanCreateEnumeration : ICode
    {
    }

    public interface ICanCreateEnumerator : ICode
    {
    }

    public interface ICanCreateEvent : ICode
    {
    }

    public interface ICanCreateExtends : ICode
    {
    }

    public interface ICanCreateFunction : ICode
    {
    }

    public interface ICanCreateFunctionParameter : ICode
    {
    }

    public interface ICanCreateGenericTypeParameter : ICode
    {
    }

    public interface ICanCreateIfBlock : ICode
    {
    }

    /// <summary>
    /// Kept apart from ICanCreateIfBlock: the If, ElseIf and Else parts are created inside an
    /// IfBlock selector, as StatementTests shows.
    /// </summary>
    public interface ICanCreateIfBlockElements : ICode
    {
    }

    public interface ICanCreateImplements : ICode
    {
    }

    public interface ICanCreateIn : ICode
    {
    }

    public interface ICanCreateInterface : ICode
    {
    }

    public interface ICanCreateIterationStatement : ICode
    {
    }

    public interface ICanCreateJumpStatement : ICode
    {
    }

    /// <summary>
    /// Modifier calls chain, as in Public().Static().Partial(), and the tests show them rendered in
    /// the order written ahead of the declaration they lead to.
    /// </summary>
    public interface ICanCreateModifier : ICode
    {
    }

    public interface ICanCreateNamespace : ICode
    {
    }

    public interface ICanCreateOrganizer : ICode
    {
    }

    public interface ICanCreateProperty : ICode
    {
    }

    public interface ICanCreatePropertyAccessor : ICode
    {
    }

    public interface ICanCreateSignature : ICode
    {
    }

    public interface ICanCreateStruct : ICode
    {
    }

    public interface ICanCreateSwitch : ICode
    {
    }

    public interface ICanCreateUnaryOperator : ICode
    {
    }

    public interface ICanCreateUsing : ICode
    {
    }

    public interface ICanCreateVariable : ICode
    {
    }
}
