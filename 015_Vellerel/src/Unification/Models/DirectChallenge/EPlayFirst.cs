using System;

namespace Vellerel.Unification.Models.DirectChallenge
{
    /// <summary>
    /// Random is 0, so an unset choice means random.
    /// </summary>
    public enum EPlayFirst
    {
        Random,
        Challenger,     // Challenger always plays first
        Opponent        // Opponent always plays first
	}
}
