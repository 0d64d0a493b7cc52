/*
 * Lists how the event blade behaves, kept in JSON by member name.
 */
using Newtonsoft.Json;

namespace SelbeRel.Enums.UILayout
{

	[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum LayoutEventBladeBehavior
    {
        /// <summary>
        /// Zero is the value of an unset field.
        /// </summary>
        Undefined = 0,
        EventPage,
        Queue,
        Hidden,
    };
}
