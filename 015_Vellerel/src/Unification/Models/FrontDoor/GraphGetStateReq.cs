/*
 * Request body naming one graph by its id string.
 */
namespace Vellerel.Unification.Models.FrontDoor;

public class GraphGetStateReq
{
	public string GraphId;
}
