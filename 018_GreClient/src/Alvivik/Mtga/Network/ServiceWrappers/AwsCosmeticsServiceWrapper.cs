/*
 * Every method sends one front-door message and returns the promise for its reply. Only
 * GetPlayerCosmetics converts the reply, into the client's legacy cosmetics model. The
 * preferred-cosmetics getter and every setter return the PreferredCosmetics reply as it comes. The
 * class keeps no state besides the connection, so the calls can be made in any order.
 */
using System.Collections.Generic;
using Core.Meta.Shared;
using MTGA.FrontDoorConnection;
using SelbeRel.Models.Network;
using SelbeRel.Promises;
using Vellerel.Models;
using CosmeticsClient = Vellerel.Models.CosmeticsClient;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
	/// <summary>
	/// The player's cosmetics over the front door: the owned set comes as the network model and is
	/// turned into the client's; each selection is sent by id (a pet as "name.variant") and the
	/// front door answers with the resulting preferred set.
	/// </summary>
	public class AwsCosmeticsServiceWrapper : ICosmeticsServiceWrapper
	{
		private readonly IFrontDoorConnection _fdc;

		public AwsCosmeticsServiceWrapper(IFrontDoorConnection fdc)
		{
			_fdc = fdc;
		}

		public Promise<CosmeticsClient> GetPlayerCosmetics()
		{
			// The conversion runs only when the reply arrives, and it reads only the
			// OwnedCosmetics part of the response.
			return _fdc.SendMessage<GetPlayerOwnedCosmeticsResp>(CmdType.CosmeticsGetPlayerOwnedCosmetics, new GetPlayerOwnedCosmeticsReq())
				.Convert(resp => CosmeticsUtils.ToLegacyCosmeticsClient(resp.OwnedCosmetics));
		}

		public Promise<PreferredCosmetics> GetPlayerPreferredCosmetics()
		{
			return _fdc.SendMessage<PreferredCosmetics>(CmdType.CosmeticsGetPreferredCosmetics, new SelbeRel.Models.Network.GetPreferredCosmeticsRequest());
		}

		public Promise<PreferredCosmetics> SetPetSelection(string name, string variant)
		{
			// For example, name "Cat" with variant "Gold" gives the id "Cat.Gold". A null part is
			// interpolated as empty, so a null name gives ".Gold".
			return _fdc.SendMessage<PreferredCosmetics>(CmdType.CosmeticsSetPreferredPet, (object)new Vellerel.Models.SetPreferredPetCosmeticRequest { Id = $"{name}.{variant}" });
		}

		public Promise<PreferredCosmetics> SetAvatarSelection(string name)
		{
			return _fdc.SendMessage<PreferredCosmetics>(CmdType.CosmeticsSetPreferredAvatar, (object)new Vellerel.Models.SetPreferredAvatarCosmeticRequest { Id = name });
		}

		public Promise<PreferredCosmetics> SetCardbackSelection(string name)
		{
			// The card back choice travels as the sleeve command.
			return _fdc.SendMessage<PreferredCosmetics>(CmdType.CosmeticsSetPreferredSleeve, (object)new Vellerel.Models.SetPreferredSleeveCosmeticRequest { Id = name });
		}

		public Promise<PreferredCosmetics> SetEmotesSelection(List<string> emotes)
		{
			// The ids are sent in the order the caller's list holds them.
			return _fdc.SendMessage<PreferredCosmetics>(CmdType.CosmeticsSetPreferredEmotes, (object)new Vellerel.Models.SetPreferredEmotesCosmeticRequest { Ids = emotes });
		}

		public Promise<PreferredCosmetics> SetTitleSelection(string titleId)
		{
			return _fdc.SendMessage<PreferredCosmetics>(CmdType.CosmeticsSetPreferredTitle, (object)new Vellerel.Models.SetPreferredTitleCosmeticRequest { Id = titleId });
		}
	}
}
