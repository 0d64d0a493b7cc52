/*
 * Defines the "playsession_start" event payload, which carries only the play session ID, empty by
 * default.
 */
namespace CalriRix.Wands
{
    public class EventData_PlaySessionStart : EventData
    {
        public override string GetEventName()
        {
            return "playsession_start";
        }

        [Newtonsoft.Json.JsonProperty(PropertyName = "playsession_id")]
        public string PlaySessionID { get; set; } = string.Empty;        
    }

}
