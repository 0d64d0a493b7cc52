/*
 * Letter art reference kinds; Unknown is the zero default value.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Mail;

[JsonConverter(typeof(StringEnumConverter))]
public enum LetterArtContentType
{
    Unknown,
    CardId,
    ArtId
}
