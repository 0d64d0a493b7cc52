/*
 * Starting-player rule, Random 0 or PlayerChoice 1, marked obsolete in favor of the SelbeRel match
 * enum.
 */
#pragma warning disable 
using System;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Vellerel.Unification.Models
{
	[Obsolete("[EVVAVEX-128316] Prefer use of SelbeRel.Enums.Match.StartingPlayer")]
    public enum EStartingPlayer
    {
        Random              = 0,
		PlayerChoice        = 1
    }
}
