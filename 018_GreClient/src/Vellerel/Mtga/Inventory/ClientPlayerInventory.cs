using System.Collections.Generic;
using System.Linq;
using SelbeRel.Models.Network;

namespace Vellerel.Mtga.Inventory
{
	/// <summary>
	/// What the player holds as the client shows it: currencies, wildcards, vault progress (in
	/// percent), boosters, vouchers, unlocked prize walls and custom tokens.
	/// </summary>
	public class ClientPlayerInventory
	{
		public int gems;
		public int gold;
		public double vaultProgress;
		public int wcCommon;
		public int wcUncommon;
		public int wcRare;
		public int wcMythic;
		public int wcTrackPosition;
		public List<ClientBoosterInfo> boosters = new List<ClientBoosterInfo>();
		public List<ClientVoucherDescription> vouchers = new List<ClientVoucherDescription>();
		public HashSet<string> prizeWallsUnlocked = new HashSet<string>();
		public Dictionary<string, int> CustomTokens = new Dictionary<string, int>();
	}

	public class ClientBoosterInfo
	{
		public int collationId;
		public int count;
	}

	public class ClientVoucherDescription
	{
		public string referenceId;
		public int count;
	}

	/// <summary>The cosmetics the player shows: avatar, card back, title, pet and emotes.</summary>
	public class ClientVanitySelectionsV3
	{
		public string avatarSelection;
		public string cardBackSelection;
		public string titleSelection;
		public ClientPetSelection petSelection;
		public List<string> emoteSelections = new List<string>();

		/// <summary>A null model gives null; an absent pet gives no pet selection.</summary>
		public static ClientVanitySelectionsV3 FromNetworkModel(PreferredCosmetics preferred)
		{
			if (preferred == null)
			{
				return null;
			}
			return new ClientVanitySelectionsV3
			{
				avatarSelection = preferred.Avatar?.Id,
				cardBackSelection = preferred.Sleeve?.Id,
				titleSelection = preferred.Title?.Id,
				petSelection = preferred.Pet == null ? null : new ClientPetSelection { name = preferred.Pet.Name, variant = preferred.Pet.Variant },
				emoteSelections = preferred.Emotes.Select(e => e.Id).ToList()
			};
		}
	}

	public class ClientPetSelection
	{
		public string name;
		public string variant;
	}
}
