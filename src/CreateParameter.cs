using CaldaNex.CodeGeneration.Basic;
using CaldaNex.CodeGeneration.CanCreate;

namespace CaldaNex.CodeGeneration
{
    public static class CreateParameter
    {
        /// <summary>
        /// Create a new FunctionParameter instance that belongs to the source instance
        /// </summary>
        /// <typeparam name="T">The datatype of the FunctionParameter</typeparam>
        /// <param name="source">The source instance</param>
        /// <param name="name">The name of the FunctionParameter</param>
        /// <returns>The created FunctionParameter instance</returns>
        public static FunctionParameter Parameter<T>(this ICanCreateFunctionParameter source, string name)
        {
            return new FunctionParameter(source, typeof(T).GetFriendlyName(), name);
        }

        /// <summary>
        /// Create a new FunctionParameter instance that belongs to the source instance
        /// </summary>
        /// <typeparam name="T">The datatype of the FunctionParameter</typeparam>
        /// <param name="source">The source instance</param>
        /// <param name="name">The name of the FunctionParameter</param>
        /// <param name="options">Extra options for the FunctionParamater</param>
        /// <returns>The created FunctionParameter instance</returns>
        public static FunctionParameter Parameter<T>(this ICanCreateFunctionParameter source, string name, ParameterOptions options)
        {
            return new FunctionParameter(source, typeof(T).GetFriendlyName(), name, options);
        }

        /// <summary>
        /// Create a new FunctionParameter instance that belongs to the source instance
        /// </summary>
        /// <typeparam name="T">The datatype of the FunctionParameter</typeparam>
        /// <param name="source">The source instance</param>
        /// <param name="name">The name of the FunctionParameter</param>
        /// <param name="options">Extra options for the FunctionParamater</param>
        /// <param name="defaultValue">Optional default value</param>
        /// <returns>The created FunctionParameter instance</returns>
        public static FunctionParameter Parameter<T>(this ICanCreateFunctionParameter source, string name, ParameterOptions options, string defaultValue)
        {
            return new FunctionParameter(source, typeof(T).GetFriendlyName(), name, options, defaultValue);
        }

        /// <summary>
        /// Create a new FunctionParameter instance that belongs to the source instance
        /// </summary>
        /// <param name="source">The source instance</param>
        /// <param name="type">The type of the FunctionParameter</param>
        /// <param name="name">The name of the FunctionParameter</param>
        /// <returns>The created FunctionParameter instance</returns>
        public static FunctionParameter Parameter(this ICanCreateFunctionParameter source, string type, string name)
        {
            return new FunctionParameter(source, type, name);
        }

        /// <summary>
        /// Create a new FunctionParameter instance that belongs to the source instance
        /// </summary>
        /// <param name="source">The source instance</param>
        /// <param name="type">The type of the FunctionParameter</param>
        /// <param name="name">The name of the FunctionParameter</param>
        /// <param name="options">Extra options for the FunctionParamater</param>
        /// <returns>The created FunctionParameter instance</returns>
        public static FunctionParameter Parameter(this ICanCreateFunctionParameter source, string type, string name, ParameterOptions options)
        {
            return new FunctionParameter(source, type, name, options);
        }

        /// <summary>
        /// Create a new FunctionParameter instance that belongs to the source instance
        /// </summary>
        /// <param name="source">The source instance</param>
        /// <param name="type">The type of the FunctionParameter</param>
        /// <param name="name">The name of the FunctionParameter</param>
        /// <param name="defaultValue">Optional default value</param>
        /// <returns>The created FunctionParameter instance</returns>
        public static FunctionParameter Parameter(this ICanCreateFunctionParameter source, string type, string name, string defaultValue)
        {
            return new FunctionParameter(source, type, name, ParameterOptions.None, defaultValue);
        }

        /// <summary>
        /// Create a new FunctionParameter instance that belongs to the source instance
        /// </summary>
        /// <param name="source">The source instance</param>
        /// <param name="type">The type of the FunctionParameter</param>
        /// <param name="name">The name of the FunctionParameter</param>
        /// <param name="options">Extra options for the FunctionParamater</param>
        /// <param name="defaultValue">Optional default value</param>
        /// <returns>The created FunctionParameter instance</returns>
        public static FunctionParameter Parameter(this ICanCreateFunctionParameter source, string type, string name, ParameterOptions options, string defaultValue)
        {
            return new FunctionParameter(source, type, name, options, defaultValue);
        }
    }
}
