/*
 * No parameters; an instance of this type is the whole request.
 */
namespace Vellerel.Unification.Models.FrontDoor;

public class GetVoucherDefinitionsReq
{
}
