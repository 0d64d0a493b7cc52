/*
 * Lists the pairing types, which Newtonsoft.Json writes and reads by member name rather than
 * number.
 */
using Newtonsoft.Json;

namespace SelbeRel.Enums.Tournament
{
    [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum PairingType
    {
        RoundRobin = 0,
        Swiss,
        SingleElim,
        DoubleElim,
    }
}
