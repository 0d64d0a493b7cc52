/*
 * Defines the "registration" event payload: the service used, the result, the display name chosen
 * and any error text. It carries the same fields as EventData_Login plus display_name.
 */
namespace CalriRix.Wands
{
    public class EventData_Registration : EventData
    {
        public override string GetEventName()
        {
            return "registration";
        }

        [Newtonsoft.Json.JsonProperty(PropertyName = "service")]
        public string Service { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "result")]
        public string Result { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "display_name")]
        public string DisplayName { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "error")]
        public string Error { get; set; } = string.Empty;
    }

}
