/*
 * Overloads that build Call, BaseCall and OverloadCall elements, turning the callee and arguments
 * into strings before construction. A Function callee contributes only its Name, and
 * ICallParameter arguments are reduced to their Name values in their given order, so the element
 * receives a callee string and a string array. BaseCall and OverloadCall extend a Constructor
 * rather than an ICanCreateCall source.
 */
using System.Linq;
using CaldaNex.CodeGeneration.Basic;
using CaldaNex.CodeGeneration.CanCreate;
using CaldaNex.CodeGeneration.Operations;

namespace CaldaNex.CodeGeneration
{   
    
    
    public static class CreateCall
    {               
        /// <summary>
        /// A call with no arguments binds here rather than to a params overload, because C# prefers
        /// a method that needs no params expansion; an empty array is passed, not null.
        /// </summary>
        public static Call Call(this ICanCreateCall source, Function callee)
            => new Call(source, callee.Name, new string[] { });        

        public static Call Call(this ICanCreateCall source, Function callee, params string[] parameters)
            => new Call(source, callee.Name, parameters);
        
        /// <summary>
        /// Example: parameters named a and b become the array { "a", "b" }, in that order.
        /// </summary>
        public static Call Call(this ICanCreateCall source, Function callee, params ICallParameter[] parameters) 
            => new Call(source, callee.Name, parameters.Select(parameter => parameter.Name).ToArray());

        public static Call Call(this ICanCreateCall source, string callee) 
            => new Call(source, callee, new string[] { });        
        
        public static Call Call(this ICanCreateCall source, string callee, params string[] parameters) 
            => new Call(source, callee, parameters);
        
        public static Call Call(this ICanCreateCall source, string callee, params ICallParameter[] parameters) 
            => new Call(source, callee, parameters.Select(parameter => parameter.Name).ToArray());

        /// <summary>
        /// BaseCall and OverloadCall take no callee name; the Constructor source and the argument
        /// strings are all they are given.
        /// </summary>
        public static BaseCall BaseCall(this Constructor source) 
            => new BaseCall(source, new string[] { });        
        
        public static BaseCall BaseCall(this Constructor source, params string[] parameters) 
            => new BaseCall(source, parameters);
        
        public static BaseCall BaseCall(this Constructor source, params ICallParameter[] parameters) 
            => new BaseCall(source, parameters.Select(parameter => parameter.Name).ToArray());
        
        public static OverloadCall OverloadCall(this Constructor source) 
            => new OverloadCall(source, new string[] { });           
        
        public static OverloadCall OverloadCall(this Constructor source, params string[] parameters) 
            => new OverloadCall(source, parameters);
        
        public static OverloadCall OverloadCall(this Constructor source, params ICallParameter[] parameters) 
            => new OverloadCall(source, parameters.Select(parameter => parameter.Name).ToArray());
    }
}
