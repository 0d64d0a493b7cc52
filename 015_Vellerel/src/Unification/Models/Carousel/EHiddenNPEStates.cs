/*
 * Flags built by shifting 1 left, giving values 1 to 32, so states combine bitwise. No member is
 * 0, so an empty combination has no name. Nothing in the type stops a pair such as PVPLocked and
 * PVPUnlocked being set together.
 */
#pragma warning disable 
using System;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Vellerel.Unification.Models.Carousel
{
    [Obsolete("[EVVAVEX-128316] Prefer use of SelbeRel.Enums.HiddenNPEStates")]
    [Flags]
    public enum EHiddenNPEStates
    {
        ColorChallengeComplete      = 1 << 0,
        ColorChallengeIncomplete    = 1 << 1,
        PVPLocked                   = 1 << 2,
        PVPUnlocked                 = 1 << 3,
        EventsLocked                = 1 << 4,
        EventsUnlocked              = 1 << 5,
    }
}
