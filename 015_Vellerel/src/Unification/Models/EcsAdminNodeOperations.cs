/*
 * Admin node operations with explicit values from -1 to 2. Zero is Default, so INVALid, at -1,
 * never arises from an unset value.
 */
using System;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Vellerel.Unification.Models
{
    [Obsolete("[EVVAVEX-128316] Prefer use of SelbeRel.Enums.CampaignGraph.EcsAdminNodeOperations")]
    public enum EcsAdminNodeOperations
    {
        INVALid = -1,
        Default = 0,
        AddPremiumPass = 1,
        RemovePremiumPass = 2,
    }
}
