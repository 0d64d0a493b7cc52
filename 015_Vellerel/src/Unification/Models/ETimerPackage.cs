/*
 * Timer packages with explicit values 0 to 9: five numbered versions V1 to V5, then named
 * packages. Default is 7, not 0, so an unset value is None.
 */
#pragma warning disable 
using System;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Vellerel.Unification.Models
{
    [Obsolete("[EVVAVEX-128316] Prefer use of SelbeRel.Enums.Match.TimerPackage")]
    public enum ETimerPackage
    {
        None                = 0,
        V1                  = 1,
        V2                  = 2,
        V3                  = 3,
        V4                  = 4,
        V5                  = 5,
        DirectChallenge     = 6,
        Default             = 7,
        BestOfThree         = 8,
        BestOfOneMatchClock = 9
    }
}
