/*
 * Request body giving region, language and platform as three strings.
 */
namespace Vellerel.Unification.Models.FrontDoor;

public class GetCarouselItemsReq
{
	public string Region;

	public string Language;

	public string Platform;
}
