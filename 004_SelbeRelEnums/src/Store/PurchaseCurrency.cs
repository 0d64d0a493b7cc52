/*
 * Purchase currencies; SealedToken is 8, DraftToken 9, and CustomToken is pinned at 11, so 10 has
 * no name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Store;

[JsonConverter(typeof(StringEnumConverter))]
public enum PurchaseCurrency
{
    None,
    RMT,
    Gold,
    Gem,
    wcCommon,
    wcUncommon,
    wcRare,
    wcMythicRare,
    SealedToken,
    DraftToken,
    CustomToken = 11,
    /// <summary>
    /// Counting resumes after 11: RMTXsolla is 12, through EventToken at 17.
    /// </summary>
    RMTXsolla,
    RMTApple,
    RMTAndroid,
    RMTTencent,
    RMTSteam,
    EventToken
}
