/*
 * Generation strategies; Default is the zero value and NoListing is 2.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Store;

[JsonConverter(typeof(StringEnumConverter))]
public enum GenerationStrategy
{
    Default,
    Skip,
    NoListing
}
