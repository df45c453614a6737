/*
 * Creates Variable elements, typed by typeof(T).GetFriendlyName() or by a given type string, and
 * sets their assigned value in a fluent style.
 */
using CaldaNex.CodeGeneration.Basic;
using CaldaNex.CodeGeneration.CanCreate;
using CaldaNex.CodeGeneration.Infrastructure;
using CaldaNex.CodeGeneration.Operations;

namespace CaldaNex.CodeGeneration
{   
    
    
    public static class CreateVariable
    {        
        public static Variable Variable<T>(this ICanCreateVariable source, string name)
            => new Variable(source, typeof(T).GetFriendlyName(), name);
        
        public static Variable Variable(this ICanCreateVariable source, string type, string name)
            => new Variable(source, type, name);
        
        /// <summary>
        /// Changes the Variable it is given and returns that same instance, so calls can be
        /// chained; the text goes through Format before it is stored.
        /// </summary>
        public static Variable AssignValue(this Variable source, string content, ContentType contentType = ContentType.Code)
        {
            source.AssignedValue = content.Format(contentType);
            return source;
        }
        
        /// <summary>
        /// Calls Guard.ArgumentNotNull on value before its Name is read and stored as the assigned
        /// value.
        /// </summary>
        public static Variable AssignValue(this Variable source, Operations.IAssignable value)
        {
            Guard.ArgumentNotNull("value", value);
            
            source.AssignedValue = value.Name;
            return source;
        }
    }
}
