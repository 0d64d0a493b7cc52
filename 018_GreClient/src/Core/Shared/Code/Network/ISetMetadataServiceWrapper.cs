/*
 * Requests collation metadata as a bridge pairing two SetMetadataResponse types from different
 * model namespaces.
 */
using Core.Shared.Code.Network.Utils;
using SelbeRel.Promises;
namespace Core.Shared.Code.Network
{
	public interface ISetMetadataServiceWrapper
	{
		FrontDoorResponseBridge<Vellerel.Unification.Models.Sets.SetMetadataResponse, SelbeRel.Models.Network.SetMetadataResponse> GetCollationMetadata();
	}
}
