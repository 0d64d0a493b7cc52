/*
 * Defines the "play_start" event payload: the difficulty, level and play ID, all strings
 * defaulting to empty. The level and play_id names match those in EventData_PlayEnd.
 */
namespace CalriRix.Wands
{
    public class EventData_PlayStart : EventData
    {
        public override string GetEventName()
        {
            return "play_start";
        }

        [Newtonsoft.Json.JsonProperty(PropertyName = "difficulty")]
        public string Difficulty { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "level")]
        public string Level { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "play_id")]
        public string PlayID { get; set; } = string.Empty;
    }
}
