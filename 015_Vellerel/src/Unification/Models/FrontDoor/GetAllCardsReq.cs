/*
 * Request body with one cache version, zero when the caller leaves it unset.
 */
namespace Vellerel.Unification.Models.FrontDoor;

public class GetAllCardsReq
{
	public int CacheVersion = 0;
}
