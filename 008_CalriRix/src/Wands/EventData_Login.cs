/*
 * Defines the "login" event payload: which service the login went through, its result and an error
 * text, all strings defaulting to empty.
 */
namespace CalriRix.Wands
{
    public class EventData_Login : EventData
    {
        public override string GetEventName()
        {
            return "login";
        }

        [Newtonsoft.Json.JsonProperty(PropertyName = "service")]
        public string Service { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "result")]
        public string Result { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "error")]
        public string Error { get; set; } = string.Empty;
    }

}
