/*
 * Builds Property elements and their Get and Set accessors. Every Property overload has a generic
 * form, which takes its type text from typeof(T).GetFriendlyName(), and a string form, which uses
 * the type text as given; apart from that, both forms forward the same arguments. Accessors are
 * supplied as selectors that take the new Property, and Get and Set in turn take content selectors
 * typed on themselves.
 */
using System;
using CaldaNex.CodeGeneration.Basic.Property;
using CaldaNex.CodeGeneration.CanCreate;

namespace CaldaNex.CodeGeneration
{   
    
    
    public static class CreateProperty
    {        
        public static Property Property<T>(this ICanCreateProperty source, string name)
            => new Property(source, typeof(T).GetFriendlyName(), name);
        
        public static Property Property(this ICanCreateProperty source, string type, string name)
            => new Property(source, type, name);
        
        /// <summary>
        /// The getter-only and setter-only overloads differ only in the selector's delegate type,
        /// and that type decides which one the compiler picks; a lambda that returns a Get binds
        /// here.
        /// </summary>
        public static Property Property<T>(this ICanCreateProperty source, string name, Func<Property, Get> getSelector)
            => new Property(source, typeof(T).GetFriendlyName(), name, getSelector);
        
        public static Property Property(this ICanCreateProperty source, string type, string name, Func<Property, Get> getSelector)
            => new Property(source, type, name, getSelector);
        
        public static Property Property<T>(this ICanCreateProperty source, string name, Func<Property, Set> setSelector)
            => new Property(source, typeof(T).GetFriendlyName(), name, setSelector);
        
        public static Property Property(this ICanCreateProperty source, string type, string name, Func<Property, Set> setSelector)
            => new Property(source, type, name, setSelector);
        
        /// <summary>
        /// When both accessors are given, they go in getter-then-setter order.
        /// </summary>
        public static Property Property<T>(this ICanCreateProperty source, string name, Func<Property, Get> getSelector, Func<Property, Set> setSelector)
            => new Property(source, typeof(T).GetFriendlyName(), name, getSelector, setSelector);
        
        public static Property Property(this ICanCreateProperty source, string type, string name, Func<Property, Get> getSelector, Func<Property, Set> setSelector)
            => new Property(source, type, name, getSelector, setSelector);
        
        public static Get Get(this ICanCreatePropertyAccessor source, params Func<Get, ICode>[] contentSelectors)
            => new Get(source, contentSelectors);
        
        public static Set Set(this ICanCreatePropertyAccessor source, params Func<Set, ICode>[] contentSelectors)
            => new Set(source, contentSelectors);
    }
}
