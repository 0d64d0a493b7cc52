/*
 * Request body giving a set code, a collation id and a booster count.
 */
namespace Vellerel.Unification.Models.FrontDoor;

public class OpenBoostersReq
{
	public string SetCode;

	public int BoosterCollationId;

	public int BoosterCount;
}
