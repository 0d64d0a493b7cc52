using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Format;

[JsonConverter(typeof(StringEnumConverter))]
public enum EFormatType
{
    /// <summary>
    /// Same names and order as FormatType up to Constructed.
    /// </summary>
    None,
    Draft,
    Sealed,
    Constructed,
    Unofficial_PremierDraft
}
