using CaldaNex.CodeGeneration.Basic;
using CaldaNex.CodeGeneration.CanCreate;

namespace CaldaNex.CodeGeneration.CreateExtensions
{
    public static class CreateParameter
    {
        /// <summary>
        /// Creates a new instance of 'FunctionParameter' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <typeparam name="T">What C# data type should be used?</typeparam>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <param name="name">The name of the parameter.</param>
        /// <returns>The newly created instance.</returns>
        public static FunctionParameter Parameter<T>(this ICanCreateFunctionParameter source, string name)
        {
            return new FunctionParameter(source, typeof(T).GetFriendlyName(), name);
        }

        /// <summary>
        /// Creates a new instance of 'FunctionParameter' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <typeparam name="T">What C# data type should be used?</typeparam>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <param name="name">The name of the parameter.</param>
        /// <param name="options">The options of the parameter.</param>
        /// <returns>The newly created instance.</returns>
        public static FunctionParameter Parameter<T>(this ICanCreateFunctionParameter source, string name, ParameterOptions options)
        {
            return new FunctionParameter(source, typeof(T).GetFriendlyName(), name, options);
        }

        /// <summary>
        /// Creates a new instance of 'FunctionParameter' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <typeparam name="T">What C# data type should be used?</typeparam>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <param name="name">The name of the parameter.</param>
        /// <param name="options">The options of the parameter.</param>
        /// <param name="defaultValue">What should be the parameter's default value, if it's optional?</param>
        /// <returns>The newly created instance.</returns>
        public static FunctionParameter Parameter<T>(this ICanCreateFunctionParameter source, string name, ParameterOptions options, string defaultValue)
        {
            return new FunctionParameter(source, typeof(T).GetFriendlyName(), name, options, defaultValue);
        }

        /// <summary>
        /// Creates a new instance of 'FunctionParameter' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <param name="type">What C# data type should be used?</param>
        /// <param name="name">The name of the parameter.</param>
        /// <returns>The newly created instance.</returns>
        public static FunctionParameter Parameter(this ICanCreateFunctionParameter source, string type, string name)
        {
            return new FunctionParameter(source, type, name);
        }

        /// <summary>
        /// Creates a new instance of 'FunctionParameter' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <param name="type">What C# data type should be used?</param>
        /// <param name="name">The name of the parameter.</param>
        /// <param name="options">The options of the parameter.</param>
        /// <returns>The newly created instance.</returns>
        public static FunctionParameter Parameter(this ICanCreateFunctionParameter source, string type, string name, ParameterOptions options)
        {
            return new FunctionParameter(source, type, name, options);
        }

        /// <summary>
        /// Creates a new instance of 'FunctionParameter' with the 'None' option 
        /// and the provided 'DefaultValue' and the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <param name="type">What C# data type should be used?</param>
        /// <param name="name">The name of the parameter.</param>
        /// <param name="defaultValue">What should be the parameter's default value, if it's optional?</param>
        /// <returns>The newly created instance.</returns>
        public static FunctionParameter Parameter(this ICanCreateFunctionParameter source, string type, string name, string defaultValue)
        {
            return new FunctionParameter(source, type, name, ParameterOptions.None, defaultValue);
        }

        /// <summary>
        /// Creates a new instance of 'FunctionParameter' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <param name="type">What C# data type should be used?</param>
        /// <param name="name">The name of the parameter.</param>
        /// <param name="options">The options of the parameter.</param>
        /// <param name="defaultValue">What should be the parameter's default value, if it's optional?</param>
        /// <returns>The newly created instance.</returns>
        public static FunctionParameter Parameter(this ICanCreateFunctionParameter source, string type, string name, ParameterOptions options, string defaultValue)
        {
            return new FunctionParameter(source, type, name, options, defaultValue);
        }
    }
}
