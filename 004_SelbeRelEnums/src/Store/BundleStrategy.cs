/*
 * Bundle strategies; None is 0 and Prorate is 3.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Store;

[JsonConverter(typeof(StringEnumConverter))]
public enum BundleStrategy
{
    None,
    Allow,
    Prevent,
    Prorate
}
