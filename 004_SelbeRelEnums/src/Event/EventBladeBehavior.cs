using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Event;

/// <summary>
/// This server enum has been mirrored so that it can be serialized in AccountClient Events_Banner.xml. Any changes here should be reflected.
/// </summary>
[JsonConverter(typeof(StringEnumConverter))]
public enum EventBladeBehavior
{
	/// <summary>
	/// Names must stay in step with the mirrored copy named in the summary above.
	/// </summary>
	EventPage,
	Queue,
	Hidden
}
