/*
 * Request body that names one card set by its set code string.
 */
namespace Vellerel.Unification.Models.FrontDoor;

public class GetCardSetReq
{
	public string SetCode;
}
