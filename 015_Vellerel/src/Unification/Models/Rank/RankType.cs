/*
 * Names rank types; Unknown is explicitly zero and so is the default. Any use draws an
 * obsolescence warning.
 */
using System;

namespace Vellerel.Unification.Models.Rank
{
    [Obsolete("[EVVAVEX-128316] Prefer use of SelbeRel.Enums.Rank.RankType")]
    public enum RankType
    {
        Unknown = 0,
        Constructed,
        Limited
    }
}
