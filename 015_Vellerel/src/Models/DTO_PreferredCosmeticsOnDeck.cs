/*
 * Records a deck's preferred cosmetics as string ids, with value equality and a readable string
 * form.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Vellerel.Models
{
    [Obsolete("[EVVAVEX-160491] Prefer Use of SelbeRel.Models.Network.PreferredCosmeticsOnDeck")]
    public class DTO_PreferredCosmeticsOnDeck: IEquatable<DTO_PreferredCosmeticsOnDeck>
    {
        public string Avatar;
        public string Sleeve;
        public string Pet;
        public string Title;
        public List<string> Emotes;

        /// <summary>
        /// Strings compare by value; Emotes match when both are null or both hold the same ids in
        /// the same order, so [a,b] and [b,a] differ. A null other throws.
        /// </summary>
        public bool Equals(DTO_PreferredCosmeticsOnDeck other)
        {
            return Avatar == other.Avatar
                   && Sleeve == other.Sleeve
                   && Pet == other.Pet
                   && Title == other.Title
                   && ((Emotes == null && other.Emotes == null) || (Emotes != null && other.Emotes != null && Emotes.SequenceEqual(other.Emotes)));
        }

        public override string ToString()
        {
            return $"Avatar:{Avatar ?? "null"},Sleeve:{Sleeve ?? "null"},Pet:{Pet ?? "null"},Title:{Title ?? "null"},Emotes:{(Emotes == null ? "null" : string.Join(",", Emotes))}";
        }
    }
}
