/*
 * Describes one emote cosmetic entry and is marked obsolete in favour of the shared network type.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using SelbeRel.Enums.Cosmetic;

namespace Vellerel.Models
{
    [Obsolete("[EVVAVEX-160491] Prefer Use of SelbeRel.Models.Network.CosmeticEmoteEntry")]
    public class DTO_CosmeticEmoteEntry
    {
        public CosmeticType Type = CosmeticType.Emote;
        public string Id;
        /// <summary>
        /// Page and FlipType are written by enum name; AcquisitionFlags is left out when it holds
        /// its default value.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public EmotePage Page;
        [JsonConverter(typeof(StringEnumConverter))]
        public EmoteFlipType FlipType;
        public string Category;
        public string Treatment;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public AcquisitionFlags AcquisitionFlags;
    }
}
