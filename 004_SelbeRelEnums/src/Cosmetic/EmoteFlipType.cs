/*
 * Three emote flip modes, with None as the zero default value.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Cosmetic;

[JsonConverter(typeof(StringEnumConverter))]
public enum EmoteFlipType
{
    None,
    Reply,
    Priority
}
