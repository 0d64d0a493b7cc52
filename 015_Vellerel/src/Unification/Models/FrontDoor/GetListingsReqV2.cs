/*
 * Maps each listing type to a cache version, allowing one version per type.
 */
using System.Collections.Generic;
using Vellerel.Unification.Models.Mercantile;

namespace Vellerel.Unification.Models.FrontDoor;

public class GetListingsReqV2
{
	public Dictionary<EListingType, int> TypesAndCacheVersions;
}
