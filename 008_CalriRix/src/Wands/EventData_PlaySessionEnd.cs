/*
 * Defines the "playsession_end" event payload: the ID of the play session that ended and its
 * duration in milliseconds, held as a double.
 */
namespace CalriRix.Wands
{
    public class EventData_PlaySessionEnd : EventData
    {
        public override string GetEventName()
        {
            return "playsession_end";
        }

        [Newtonsoft.Json.JsonProperty(PropertyName = "playsession_duration_ms")]
        public double PlaySessionDurationMS { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "playsession_id")]
        public string PlaySessionID { get; set; } = string.Empty;        
    }

}
