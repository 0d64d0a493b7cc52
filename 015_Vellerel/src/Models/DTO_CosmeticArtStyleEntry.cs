/*
 * Describes one art-style cosmetic entry whose equality and hash depend only on Id.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using SelbeRel.Enums.Cosmetic;

namespace Vellerel.Models
{
    public class DTO_CosmeticArtStyleEntry
    {
        public CosmeticType Type = CosmeticType.ArtStyle;
        public string Id;
        public uint ArtId;
        public string Variant = "";
        public List<uint> ExplicitGrpIds;
        /// <summary>
        /// DefaultValueHandling.Ignore leaves AcquisitionFlags out of the JSON when it holds the
        /// enum's default value.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public AcquisitionFlags AcquisitionFlags;

        /// <summary>
        /// Throws NullReferenceException when other is null; the object overload checks null first.
        /// </summary>
        public bool Equals(DTO_CosmeticArtStyleEntry other)
        {
            return string.Equals(Id, other.Id);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            var asObj = obj as DTO_CosmeticArtStyleEntry;

            return asObj != null && Equals(asObj);
        }

        public override int GetHashCode()
        {
            // Matches Equals: entries with the same Id, or both with a null Id (hash 0), hash
            // alike.
            return Id?.GetHashCode() ?? 0;
        }
    }
}
