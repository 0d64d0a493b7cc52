/*
 * Purchase fulfillment sources; Invalid is 0, so an unset source reads as Invalid.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Store;

[JsonConverter(typeof(StringEnumConverter))]
public enum FulfillmentSource
{
    Invalid,
    AppStore,
    GooglePlay,
    Xsolla,
    Tencent,
    CodeRedemption,
    Steam
}
