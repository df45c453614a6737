/*
 * Fluent factories for attributes and their parameter values, each passing the owner it is called
 * on as the new node's source. The string overloads run their content through Format with the
 * given content type, Code by default, before passing it on. The selector overload hands its
 * selectors to the Attribute constructor as given.
 */
using System;
using CaldaNex.CodeGeneration.Basic;
using CaldaNex.CodeGeneration.CanCreate;
using Attribute = CaldaNex.CodeGeneration.Basic.Attribute;

namespace CaldaNex.CodeGeneration
{
    public static class CreateAttribute
    {
        public static Attribute Attribute(this ICanCreateAttribute source, string name)
        {
            return new Attribute(source, name);
        }

        public static Attribute Attribute(this ICanCreateAttribute source, string name, string parameterContent, ContentType contentType = ContentType.Code)
        {
            return new Attribute(source, name, parameterContent.Format(contentType));
        }

        /// <summary>
        /// Each selector takes an Attribute and returns one parameter value, so any number of
        /// values can be listed.
        /// </summary>
        public static Attribute Attribute(this ICanCreateAttribute source, string name, params Func<Attribute, AttributeParameterValue>[] parameterValueSelectors)
        {
            return new Attribute(source, name, parameterValueSelectors);
        }

        public static AttributeParameterValue ParameterValue(this ICanCreateAttributeParameterValue source, string content, ContentType contentType = ContentType.Code)
        {
            return new AttributeParameterValue(source, content.Format(contentType));
        }

        /// <summary>
        /// Same as the overload above, but it also forwards a name alongside the formatted content.
        /// </summary>
        public static AttributeParameterValue ParameterValue(this ICanCreateAttributeParameterValue source, string name, string content, ContentType contentType = ContentType.Code)
        {
            return new AttributeParameterValue(source, name, content.Format(contentType));
        }
    }
}
