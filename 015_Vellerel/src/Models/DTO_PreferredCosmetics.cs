/*
 * Holds one preferred entry per single-choice cosmetic kind plus a list of emotes, using the
 * network entry types; marked obsolete.
 */
using System;
using System.Collections.Generic;
using SelbeRel.Models.Network;

namespace Vellerel.Models
{
    [Obsolete("[EVVAVEX-160491] Prefer Use of SelbeRel.Models.Network.PreferredCosmetics")]
    public class DTO_PreferredCosmetics
    {
        public CosmeticsAvatarEntry Avatar;
        public CosmeticsSleeveEntry Sleeve;
        public CosmeticPetEntry Pet;
        public CosmeticTitleEntry Title;
        public List<CosmeticEmoteEntry> Emotes;
    }
}
