using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace SelbeRel.Enums
{
    /// <summary>
    /// Determines which states the user is allowed to navigate the
    /// hidden UI in the NPE.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    [Flags]
    public enum HiddenNPEStates
    {
        /// <summary>
        /// Flags with no zero member: a zero value has no name and is written as the number 0.
        /// </summary>
        ColorChallengeComplete = 1,
        ColorChallengeIncomplete = 2,
        PVPLocked = 4,
        PVPUnlocked = 8,
        EventsLocked = 16,
        EventsUnlocked = 32
    }
}
