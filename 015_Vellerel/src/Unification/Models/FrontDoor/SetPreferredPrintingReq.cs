/*
 * Request body naming a title id, a GrpId and a style code string.
 */
namespace Vellerel.Unification.Models.FrontDoor;

public class SetPreferredPrintingReq
{
	public int TitleId;

	public int GrpId;

	public string StyleCode;
}
