/*
 * Describes one sleeve cosmetic by id; Type is preset to Sleeve and AcquisitionFlags is omitted
 * from JSON at its default.
 */
using Newtonsoft.Json;
using System;
using SelbeRel.Enums.Cosmetic;

namespace Vellerel.Models
{
    [Obsolete("[EVVAVEX-160491] Prefer Use of SelbeRel.Models.Network.CosmeticsSleeveEntry")]
    public class DTO_CosmeticsSleeveEntry
    {
        public CosmeticType Type = CosmeticType.Sleeve;
        public string Id;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public AcquisitionFlags AcquisitionFlags;
    }
}
