/*
 * Request body carrying one other persona id as a string.
 */
namespace Vellerel.Unification.Models.FrontDoor;

public class GetConflictingAccountsDataReq
{
	public string OtherPersonaId;
}
