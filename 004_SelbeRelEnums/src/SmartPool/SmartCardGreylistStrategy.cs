/*
 * Greylist strategies; Include is the zero default and Remove is 3.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.SmartPool;

[JsonConverter(typeof(StringEnumConverter))]
public enum SmartCardGreylistStrategy
{
    Include,
    DelayWithinPool,
    DelayToEnd,
    Remove
}
