/*
 * Request body pairing a product id string with an integer cost.
 */
namespace Vellerel.Unification.Models.FrontDoor;

public class MidasCreateOrderRequest
{
	public string ProductId;

	public int Cost;
}
