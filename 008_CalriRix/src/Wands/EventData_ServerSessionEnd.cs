/*
 * Defines the "serversession_end" event payload, holding only the server session's duration in
 * milliseconds.
 */
namespace CalriRix.Wands
{
    public class EventData_ServerSessionEnd : EventData
    {
        public override string GetEventName()
        {
            return "serversession_end";
        }

        [Newtonsoft.Json.JsonProperty(PropertyName = "serversession_duration_ms")]
        public double ServerSessionDurationMS { get; set; }
    }

}
