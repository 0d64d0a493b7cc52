/*
 * Reads the player's cosmetics and preferred cosmetics, and sets individual selections; each
 * setter resolves to a PreferredCosmetics.
 */
using System.Collections.Generic;
using SelbeRel.Models.Network;
using SelbeRel.Promises;
using Vellerel.Models;
using CosmeticsClient = Vellerel.Models.CosmeticsClient;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
	public interface ICosmeticsServiceWrapper
	{
		Promise<CosmeticsClient> GetPlayerCosmetics();

		Promise<PreferredCosmetics> GetPlayerPreferredCosmetics();

		Promise<PreferredCosmetics> SetPetSelection(string name, string variant);

		Promise<PreferredCosmetics> SetAvatarSelection(string name);

		Promise<PreferredCosmetics> SetCardbackSelection(string name);

		Promise<PreferredCosmetics> SetEmotesSelection(List<string> emotes);

		Promise<PreferredCosmetics> SetTitleSelection(string titleId);
	}
}
