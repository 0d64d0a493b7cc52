/*
 * Defines the payload of the "clientsession_end" event: how long the client session lasted in
 * milliseconds and which session ended, under snake_case JSON names.
 */
namespace CalriRix.Wands
{
    public class EventData_ClientSessionEnd : EventData
    {
        public override string GetEventName()
        {
            return "clientsession_end";
        }
        [Newtonsoft.Json.JsonProperty(PropertyName = "clientsession_duration_ms")]
        public double ClientSessionDurationMS { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "clientsession_id")]
        public string ClientSessionID { get; set; } = string.Empty;
    }

}
