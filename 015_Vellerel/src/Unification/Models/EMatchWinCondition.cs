/*
 * Match win conditions with explicit values that are not game counts: None is 0, BestOf3 is 2 and
 * BestOf5 is 3.
 */
#pragma warning disable 
using System;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Vellerel.Unification.Models
{
    [Obsolete("[EVVAVEX-128316] Prefer use of SelbeRel.Enums.Match.MatchWinCondition")]
    public enum EMatchWinCondition
    {
        None                        = 0,

        SingleElimination          = 1,     // Best of 1
        BestOf3                     = 2,
        BestOf5                     = 3,
    }
}
