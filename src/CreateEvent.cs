/*
 * Creates event declarations whose handler type is given as text or taken from T through
 * GetFriendlyName. The owner is forwarded as source.
 */
using CaldaNex.CodeGeneration.Basic;
using CaldaNex.CodeGeneration.CanCreate;
using Event = CaldaNex.CodeGeneration.Basic.Event;

namespace CaldaNex.CodeGeneration
{
    public static class CreateEvent
    {
        public static Event Event<T>(this ICanCreateEvent source, string name)
        {
            return new Event(source, typeof(T).GetFriendlyName(), name);
        }
        public static Event Event(this ICanCreateEvent source, string handlerType, string name)
        {
            return new Event(source, handlerType, name);
        }
    }
}
