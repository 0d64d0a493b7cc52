/*
 * Request body identifying one title by its integer id.
 */
namespace Vellerel.Unification.Models.FrontDoor;

public class RemovePreferredPrintingReq
{
	public int TitleId;
}
