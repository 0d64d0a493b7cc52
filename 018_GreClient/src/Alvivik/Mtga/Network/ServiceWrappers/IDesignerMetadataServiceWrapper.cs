/*
 * Fetches card metadata info as a single asynchronous promise.
 */
using SelbeRel.Promises;
using Vellerel.Unification.Models.Event;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
	public interface IDesignerMetadataServiceWrapper
	{
		Promise<DTO_CardMetadataInfo> GetDesignerMetadata();
	}
}
