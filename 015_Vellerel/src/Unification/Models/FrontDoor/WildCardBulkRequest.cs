/*
 * Request body wrapping one CardsAndQuantity object.
 */
using Vellerel.Unification.Models.Cards;

namespace Vellerel.Unification.Models.FrontDoor;

public class WildCardBulkRequest
{
	public CardsAndQuantity CardsAndQuantity;
}
