/*
 * Defines the "ui_interaction" event payload, naming the UI element used and the page it sits on,
 * both empty by default.
 */
namespace CalriRix.Wands
{
    public class EventData_UIInteraction : EventData
    {
        public override string GetEventName()
        {
            return "ui_interaction";
        }

        [Newtonsoft.Json.JsonProperty(PropertyName = "element_name")]
        public string ElementName { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "page_name")]
        public string PageName { get; set; } = string.Empty;        
    }
}
