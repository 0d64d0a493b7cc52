/*
 * Request body with two flags: override another attach, and policy accepted.
 */
namespace Vellerel.Unification.Models.FrontDoor;

public class AttachReq
{
	public bool OverrideOtherAttach;

	public bool AcceptedPolicy;
}
