using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Format;

[JsonConverter(typeof(StringEnumConverter))]
public enum FormatType
{
    /// <summary>
    /// Same names and order as EFormatType up to Constructed.
    /// </summary>
    None,
    Draft,
    Sealed,
    Constructed,
    Any,
    Traditional,
    Historic
}
