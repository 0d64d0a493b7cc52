/*
 * Asynchronously fetches carousel items for a region, language and platform.
 */
using System.Collections.Generic;
using SelbeRel.Promises;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
	public interface ICarouselServiceWrapper
	{
		Promise<List<Client_CarouselItem>> GetCarouselItems(string region, string language, string platform);
	}
}
