/*
 * Two sideboard behaviors; Normal is the zero default value.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Format;

[JsonConverter(typeof(StringEnumConverter))]
public enum FormatSideboardBehavior
{
    Normal,
    CompanionOnly
}
