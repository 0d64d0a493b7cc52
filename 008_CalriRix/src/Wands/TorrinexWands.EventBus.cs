/*
 * Base for wand event payloads: each names itself, and the version defaults to "1".
 */
namespace CalriRix.Wands
{
    public abstract class EventData
    {
        public virtual string GetEventVersion()
        {
            return "1";
        }

        public abstract string GetEventName();
    }
}
