/*
 * Provides extension methods that construct Attribute and AttributeParameterValue items, handing
 * the calling object to each constructor as its source. The alias below makes Attribute mean the
 * library's Basic.Attribute, not System.Attribute, which the System import would otherwise bring
 * into scope.
 */
using System;
using CaldaNex.CodeGeneration.Basic;
using CaldaNex.CodeGeneration.CanCreate;
using Attribute = CaldaNex.CodeGeneration.Basic.Attribute;

namespace CaldaNex.CodeGeneration.CreateExtensions
{
    public static class CreateAttribute
    {
        public static Attribute Attribute(this ICanCreateAttribute source, string name)
        {
            return new Attribute(source, name);
        }

        public static Attribute Attribute(this ICanCreateAttribute source, string name, string parameterContent)
        {
            return new Attribute(source, name, parameterContent);
        }

        /// <summary>
        /// The parameter-value selectors are passed unchanged to the Attribute constructor; this
        /// method itself invokes none of them.
        /// </summary>
        public static Attribute Attribute(this ICanCreateAttribute source, string name, params Func<Attribute, AttributeParameterValue>[] parameterValueSelectors)
        {
            return new Attribute(source, name, parameterValueSelectors);
        }

        public static AttributeParameterValue ParameterValue(this ICanCreateAttributeParameterValue source, string value)
        {
            return new AttributeParameterValue(source, value);
        }

        /// <summary>
        /// Unlike the overload above, this one also passes a name along with the value.
        /// </summary>
        public static AttributeParameterValue ParameterValue(this ICanCreateAttributeParameterValue source, string name, string value)
        {
            return new AttributeParameterValue(source, name, value);
        }
    }
}
