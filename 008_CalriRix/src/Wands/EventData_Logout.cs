/*
 * Defines the "logout" event payload with the user's identifiers, result and error. UserID has no
 * initializer, so it stays null until a caller assigns one.
 */
namespace CalriRix.Wands
{
    public class EventData_Logout : EventData
    {
        public override string GetEventName()
        {
            return "logout";
        }

        [Newtonsoft.Json.JsonProperty(PropertyName = "user_id")]
        public UserIdHeader UserID { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "result")]
        public string Result { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "error")]
        public string Error { get; set; } = string.Empty;
    }

}
