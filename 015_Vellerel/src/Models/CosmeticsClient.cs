/*
 * Groups cosmetic entries into six typed lists, one for each kind.
 */
using System.Collections.Generic;
using SelbeRel.Models.Network;

namespace Vellerel.Models
{
    public class CosmeticsClient
    {
        public List<DTO_CosmeticArtStyleEntry> ArtStyles;
        public List<CosmeticsAvatarEntry> Avatars;
        public List<CosmeticPetEntry> Pets;
        public List<CosmeticsSleeveEntry> Sleeves;
        public List<CosmeticEmoteEntry> Emotes;
        public List<CosmeticTitleEntry> Titles;

        /// <summary>
        /// Every list starts empty rather than null, so callers can add or enumerate at once; a
        /// JSON null can still replace a list with null on read.
        /// </summary>
        public CosmeticsClient()
        {
            ArtStyles = new List<DTO_CosmeticArtStyleEntry>();
            Avatars = new List<CosmeticsAvatarEntry>();
            Pets = new List<CosmeticPetEntry>();
            Sleeves = new List<CosmeticsSleeveEntry>();
            Emotes = new List<CosmeticEmoteEntry>();
            Titles = new List<CosmeticTitleEntry>();
        }
    }
}
