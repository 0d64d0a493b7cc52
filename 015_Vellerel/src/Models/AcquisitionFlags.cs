/*
 * Bit flags recording how a cosmetic was acquired. Each value is a separate bit, so several can be
 * combined, and StringEnumConverter writes a combination to JSON as comma-separated names such as
 * "Event, BattlePass".
 */
#pragma warning disable 
using System;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Vellerel.Models
{
    [JsonConverter(typeof(StringEnumConverter))]
    [Flags]
    [Obsolete("[EVVAVEX-160491] Prefer Use of SelbeRel.Enums.Cosmetic.AcquisitionFlags")]
    public enum AcquisitionFlags
    {
        /// <summary>
        /// None is zero, so (flags &amp; None) is always zero; compare the whole value with None to
        /// test for an empty set.
        /// </summary>
        None                               = 0x00,
        DefaultLoginGrant                  = 0x01,
        Event                              = 0x02,
        CodeRedemption                     = 0x04,
        BattlePass                         = 0x08,
        SeasonReward                       = 0x10,
        Renewal                            = 0x20,
        Achievements                       = 0x40
    }
}
