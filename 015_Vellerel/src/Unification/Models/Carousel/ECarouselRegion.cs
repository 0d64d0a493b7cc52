/*
 * Two carousel regions, NorthAmerica 0 and Europe 1, marked obsolete in favor of
 * SelbeRel.Enums.GeographyRegion.
 */
#pragma warning disable
using System;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Vellerel.Unification.Models.Carousel
{
    [Obsolete("[EVVAVEX-128316] Prefer use of SelbeRel.Enums.GeographyRegion")]
    public enum ECarouselRegion
    {
        NorthAmerica = 0,
        Europe = 1,
    }
}
