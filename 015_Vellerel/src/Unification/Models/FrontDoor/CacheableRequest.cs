/*
 * Request body whose only content is one integer cache version.
 */
namespace Vellerel.Unification.Models.FrontDoor;

public class CacheableRequest
{
	public int CacheVersion;
}
