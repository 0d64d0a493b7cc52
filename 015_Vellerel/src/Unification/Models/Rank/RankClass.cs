/*
 * Names rank classes from Spark at -1 to Mythic at 5, serialized by name through
 * StringEnumConverter. default(RankClass) is Bronze, the zero member.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Vellerel.Unification.Models.Rank
{
    [Obsolete("[EVVAVEX-128316] Prefer use of SelbeRel.Enums.Rank.RankClass")]
    [JsonConverter(typeof(StringEnumConverter))]
    public enum RankClass
    {
        Spark = -1,
        Bronze,
        Silver,
        Gold,
        Platinum,
        Diamond,
        Mythic
    }
}
