/*
 * Two emote pages; an unset value defaults to Phrase, the zero member.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Cosmetic;

[JsonConverter(typeof(StringEnumConverter))]
public enum EmotePage
{
    Phrase,
    Sticker
}
