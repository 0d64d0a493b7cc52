using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Format;

[JsonConverter(typeof(StringEnumConverter))]
public enum FormatType
{
    /// <summary>
    /// Same names and order as EFormatType.
    /// </summary>
    None,
    Draft,
    Sealed,
    Constructed
}
