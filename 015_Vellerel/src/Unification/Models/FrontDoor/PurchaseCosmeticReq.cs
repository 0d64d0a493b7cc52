/*
 * Request body naming a cosmetic by its type and id string.
 */
using SelbeRel.Enums.Cosmetic;

namespace Vellerel.Unification.Models.FrontDoor;

public class PurchaseCosmeticReq
{
	public CosmeticType CosmeticType;

	public string CosmeticId;
}
