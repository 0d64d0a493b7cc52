/*
 * Emote flip modes with explicit values 0 to 2, marked obsolete in favor of the SelbeRel enum.
 */
#pragma warning disable 
using System;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Vellerel.Models
{
    [Obsolete("[EVVAVEX-128316] Prefer use of SelbeRel.Enums.Cosmetic.EmoteFlipType")]
    public enum EmoteFlipType
    {
        None     	= 0,
        Reply   	= 1,
        Priority	= 2,
    }
}
