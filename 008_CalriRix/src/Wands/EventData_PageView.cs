/*
 * Defines the "page_view" event payload: the page shown, how long it stayed up in milliseconds,
 * the page moved to next and the selection that was made, with strings defaulting to empty.
 */
namespace CalriRix.Wands
{
    public class EventData_PageView : EventData
    {
        public override string GetEventName()
        {
            return "page_view";
        }

        [Newtonsoft.Json.JsonProperty(PropertyName = "page_duration_ms")]
        public double PageDurationMS { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "page_id")]
        public string PageID { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "next_page_id")]
        public string NextPageID { get; set; } = string.Empty;        
        [Newtonsoft.Json.JsonProperty(PropertyName = "selection")]
        public string Selection { get; set; } = string.Empty;        
    }

}
