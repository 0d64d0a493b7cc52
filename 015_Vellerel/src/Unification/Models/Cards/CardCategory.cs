/*
 * Card containers and a wildcard check. CardsAndQuantity maps uint ids to int counts, and
 * CardsAndCacheVersion pairs one with an int version. IsWildcard tests a grpId against the four
 * WildCardPseudoGrpIds values.
 */
#pragma warning disable 

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace Vellerel.Unification.Models.Cards
{
	public class CardsAndQuantity : Dictionary<uint, int>
	{
		public CardsAndQuantity() { }
    }

	public class CardsAndQuantityList : List<int>
	{
		public CardsAndQuantityList() { }
    }

	public class CardsAndCacheVersion
	{
		public int cacheVersion;
		public CardsAndQuantity cards;
    }

	public class CardNickname
	{
		public string Nickname;
		/// <summary>
		/// TitleIds starts as an empty set, so ids can be added without a null check.
		/// </summary>
		public HashSet<uint> TitleIds = new HashSet<uint>();
    }

	public static class CardCategory
	{

		/// <summary>
		/// True only for 6, 7, 8 or 9; for example, 5 or 10 returns false.
		/// </summary>
		public static bool IsWildcard(uint grpId)
		{
			switch (grpId)
			{
				case (uint)WildCardPseudoGrpIds.Common:
				case (uint)WildCardPseudoGrpIds.Uncommon:
				case (uint)WildCardPseudoGrpIds.Rare:
				case (uint)WildCardPseudoGrpIds.Mythic:
					return true;
			}

			return false;
		}
	}

	/// <summary>
	/// The values count down, from Common at 9 to Mythic at 6.
	/// </summary>
	public enum WildCardPseudoGrpIds : uint
	{
		Common = 9,
		Uncommon = 8,
		Rare = 7,
		Mythic = 6
	}

	public class EmergencyBannedCards
	{
		//The emergency banned cards will contain the titleIds of all the cards that are banned
		public HashSet<uint> BannedTitleIds;
    }
}
