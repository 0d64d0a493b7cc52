/*
 * Asynchronously fetches a list of the active match configurations.
 */
using System.Collections.Generic;
using SelbeRel.Models.Network;
using SelbeRel.Promises;
using Vellerel.Mtga.FrontDoorModels;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
	public interface IActiveMatchesServiceWrapper
	{
		Promise<List<NewMatchCreatedConfig>> GetActiveMatches();
	}
}
