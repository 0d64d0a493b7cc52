/*
 * Avatar requests: the get form has no fields, the set form carries the avatar string.
 */
namespace Vellerel.Unification.Models.FrontDoor;

public class GetAvatarReq
{
}
public class SetAvatarReq
{
	public string avatar;
}
