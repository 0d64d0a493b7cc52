/*
 * Request body listing which listing types to fetch.
 */
using System.Collections.Generic;
using Vellerel.Unification.Models.Mercantile;

namespace Vellerel.Unification.Models.FrontDoor;

public class GetListingsReq
{
	public List<EListingType> Types;
}
