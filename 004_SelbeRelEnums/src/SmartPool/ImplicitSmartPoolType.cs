/*
 * Implicit smart pool kinds; None is 0, the value of an unset field.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.SmartPool;

[JsonConverter(typeof(StringEnumConverter))]
public enum ImplicitSmartPoolType
{
    None,
    CandidateSetCode,
    ContentSelfReference
}
