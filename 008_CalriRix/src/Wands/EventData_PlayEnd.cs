/*
 * Defines the "play_end" event payload: the level and play ID of the play that ended plus its
 * duration in milliseconds. EventData_PlayStart uses the same level and play_id field names.
 */
namespace CalriRix.Wands
{
    public class EventData_PlayEnd : EventData
    {
        public override string GetEventName()
        {
            return "play_end";
        }

        [Newtonsoft.Json.JsonProperty(PropertyName = "playend_duration_ms")]
        public double PlayEndDurationMS { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "level")]
        public string Level { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "play_id")]
        public string PlayID { get; set; } = string.Empty;        
    }

}
