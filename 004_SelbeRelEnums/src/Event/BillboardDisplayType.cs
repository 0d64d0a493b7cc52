using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Event;

/// <summary>
/// Values are fixed explicitly, so the numeric form stays stable if members are reordered.
/// </summary>
[JsonConverter(typeof(StringEnumConverter))]
public enum BillboardDisplayType
{
    Static = 0,
    Rotating = 1,  // rotates through small image ids every meld.common.billboard.CycleDuration
}
