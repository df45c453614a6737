using System;
using System.Collections.Generic;
using System.Linq;
using CaldaNex.CodeGeneration.Basic;
using CaldaNex.CodeGeneration.CanCreate;
using CaldaNex.CodeGeneration.Organize;
using CaldaNex.CodeGeneration.Modifiers;
using CaldaNex.CodeGeneration.Statements.SelectionStatements;
using CaldaNex.CodeGeneration.Basic.Property;
using CaldaNex.CodeGeneration.Modifiers.AccessModifiers;
using CaldaNex.CodeGeneration.Basic.Interface;
using CaldaNex.CodeGeneration.Statements;

namespace CaldaNex.CodeGeneration.CreateExtensions
{
    public static class CreateEnumeration
    {
        public static Enumeration Enum(this ICanCreateEnumeration source, string name, params Func<Enumeration, ICode>[] enumeratorSelectors)
        {
            return new Enumeration(source, name, enumeratorSelectors);
        }

        public static Enumeration Enum(this ICanCreateEnumeration source, string name, params string[] enumeratorNames)
        {
            return Enum(source, name, BaseType.NotSpecified, enumeratorNames);
        }

        public static Enumeration Enum(this ICanCreateEnumeration source, string name, BaseType baseType, params Func<Enumeration, ICode>[] enumeratorSelectors)
        {
            return new Enumeration(source, name, baseType, enumeratorSelectors);
        }

        public static Enumeration Enum(this ICanCreateEnumeration source, string name, BaseType baseType, params string[] enumeratorNames)
        {
            var selectors = enumeratorNames.Select(enumeratorName => new Func<Enumeration, Enumerator>(enumeration => enumeration.Enumerator(enumeratorName))).ToArray();
            
            return new Enumeration(source, name, baseType, selectors);
        }

        public static Enumerator Enumerator(this ICanCreateEnumerator source, string name)
        {
            return new Enumerator(source, name);
        }

        public static Enumerator Enumerator(this ICanCreateEnumerator source, string name, string value)
        {
            return new Enumerator(source, name, value);
        }

        public static Enumerator Enumerator(this ICanCreateEnumerator source, string name, int value)
        {
            return source.Enumerator(name, value.ToString());
        }
    }

    public static class CreateExtendsAndImplements
    {
        public static Extends Extends(this ICanCreateExtends source, string className)
        {
            return new Extends(source, className);
        }

        public static Implements Implements(this ICanCreateImplements source, params string[] interfaceNames)
        {
            return new Implements(source, interfaceNames);
        }
    }

    public static class CreateInterface
    {
        public static Basic.Interface.Interface Interface(this ICanCreateInterface source, string name, params Func<Basic.Interface.Interface, ICode>[] contentSelectors)
        {
            return new Basic.Interface.Interface(source, name, contentSelectors);
        }

        /// <summary>
        /// Creates a new instance of 'PropertySignature' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <typeparam name="T">What C# data type should be used?</typeparam>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <param name="name">The name of the property.</param>
        /// <returns>The newly created instance.</returns>
        public static PropertySignature Property<T>(this ICanCreateSignature source, string name, Accessors accessor = Accessors.GetSet)
        {
            return new PropertySignature(source, typeof(T).GetFriendlyName(), name, accessor);
        }

        /// <summary>
        /// Creates a new instance of 'PropertySignature' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <param name="type">What C# data type should be used?</param>
        /// <param name="name">The name of the property.</param>
        /// <returns>The newly created instance.</returns>
        public static PropertySignature Property(this ICanCreateSignature source, string type, string name, Accessors accessor = Accessors.GetSet)
        {
            return new PropertySignature(source, type, name, accessor);
        }

        /// <summary>
        /// Creates a new instance of 'FunctionSignature' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <typeparam name="T">What C# data type should be used?</typeparam>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <param name="name">The name of the method.</param>
        /// <returns>The newly created instance.</returns>
        public static FunctionSignature Function<T>(this ICanCreateSignature source, string name, params Func<FunctionSignature, FunctionParameter>[] parameterSelectors)
        {
            return new FunctionSignature(source, typeof(T).GetFriendlyName(), name, parameterSelectors);
        }

        /// <summary>
        /// Creates a new instance of 'FunctionSignature' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <param name="type">What C# data type should be used?</param>
        /// <param name="name">The name of the method.</param>
        /// <returns>The newly created instance.</returns>
        public static FunctionSignature Function(this ICanCreateSignature source, string type, string name, params Func<FunctionSignature, FunctionParameter>[] parameterSelectors)
        {
            return new FunctionSignature(source, type, name, parameterSelectors);
        }
    }

    public static class CreateClass
    {
        /// <summary>
        /// Creates a new instance of 'Class' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <param name="name">The name of the class.</param>
        /// <returns>The newly created instance.</returns>
        public static Class Class(this ICanCreateClass source, string name, params Func<Class, ICode>[] contentSelectors)
        {
            return new Class(source, name, contentSelectors);
        }
    }

    public static class CreateOrganizer
    {
        /// <summary>
        /// Creates a new instance of 'Comment' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <param name="content">The comment's content.</param>
        /// <returns>The newly created instance.</returns>
        public static Comment Comment(this ICanCreateOrganizer source, params string[] content)
        {
            return new Comment(source, content);
        }

        /// <summary>
        /// Creates a new instance of 'EmptyLine' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <returns>The newly created instance.</returns>
        public static EmptyLine EmptyLine(this ICanCreateOrganizer source)
        {
            return new EmptyLine(source);
        }

        /// <summary>
        /// Creates a new instance of 'Free' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <param name="content">The contents of the free content line.</param>
        /// <returns>The newly created instance.</returns>
        public static Free Free(this ICanCreateOrganizer source, params string[] content)
        {
            return new Free(source, content);
        }

        /// <summary>
        /// Creates a new instance of 'Nothing' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <returns>The newly created instance.</returns>
        public static Nothing Nothing(this ICanCreateOrganizer source)
        {
            return new Nothing(source);
        }

        /// <summary>
        /// Creates a new instance of 'Repeat' with the provided 'selectors'.
        /// The 'Creator' property of the created instance is set with the source instance.
        /// </summary>
        /// <typeparam name="T">The type of the collection's items.</typeparam>
        /// <param name="source">The current ICodeItem instance, which is invoking this extension method call.</param>
        /// <param name="collection">The items for which the contents are repeated.</param>
        /// <param name="contentSelectors">The contents that should be repeated.</param>
        /// <returns>The newly created instance.</returns>
        public static Repeat<T> Repeat<T>(this ICanCreateOrganizer source, IEnumerable<T> collection, params Func<Repeat<T>, T, ICode>[] contentSelectors)
        {
            return new Repeat<T>(source, collection, contentSelectors);
        }
    }
}
