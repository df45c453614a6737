/*
 * Factories for function parameters. The type is given as text or derived from T via
 * GetFriendlyName, with optional ParameterOptions and an optional default value. Only the
 * string-type overloads that take a default value run it through Format with the content type,
 * which is Code unless stated. The generic overload passes its default value on without
 * formatting.
 */
using CaldaNex.CodeGeneration.Basic;
using CaldaNex.CodeGeneration.CanCreate;
using FunctionParameter = CaldaNex.CodeGeneration.Basic.FunctionParameter;

namespace CaldaNex.CodeGeneration
{
    public static class CreateFunctionParameter
    {
        public static FunctionParameter Parameter<T>(this ICanCreateFunctionParameter source, string name)
        {
            return new FunctionParameter(source, typeof(T).GetFriendlyName(), name);
        }

        public static FunctionParameter Parameter<T>(this ICanCreateFunctionParameter source, string name, ParameterOptions options)
        {
            return new FunctionParameter(source, typeof(T).GetFriendlyName(), name, options);
        }

        public static FunctionParameter Parameter<T>(this ICanCreateFunctionParameter source, string name, ParameterOptions options, string defaultValue)
        {
            return new FunctionParameter(source, typeof(T).GetFriendlyName(), name, options, defaultValue);
        }

        public static FunctionParameter Parameter(this ICanCreateFunctionParameter source, string type, string name)
        {
            return new FunctionParameter(source, type, name);
        }

        public static FunctionParameter Parameter(this ICanCreateFunctionParameter source, string type, string name, ParameterOptions options)
        {
            return new FunctionParameter(source, type, name, options);
        }

        /// <summary>
        /// Omitting options here passes ParameterOptions.None, so the result matches the next
        /// overload called with None. Example: Parameter("int", "count", "0") resolves here and
        /// forwards "0" after Format with ContentType.Code.
        /// </summary>
        public static FunctionParameter Parameter(this ICanCreateFunctionParameter source, string type, string name, string defaultValueContent, ContentType contentType = ContentType.Code)
        {
            return new FunctionParameter(source, type, name, ParameterOptions.None, defaultValueContent.Format(contentType));
        }

        public static FunctionParameter Parameter(this ICanCreateFunctionParameter source, string type, string name, ParameterOptions options, string defaultValueContent, ContentType contentType = ContentType.Code)
        {
            return new FunctionParameter(source, type, name, options, defaultValueContent.Format(contentType));
        }
    }
}
