using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.CardData
{
	public static class CardUtilities
	{
		/// <summary>
		/// Colour codes of the card database: W, U, B, R, G and C for colourless. Any other code
		/// gives null.
		/// </summary>
		public static CardColor? CardColorFromStringCode(string code)
		{
			switch (code?.Trim())
			{
				case "W":
					return CardColor.White;
				case "U":
					return CardColor.Blue;
				case "B":
					return CardColor.Black;
				case "R":
					return CardColor.Red;
				case "G":
					return CardColor.Green;
				case "C":
					return CardColor.Colorless;
				default:
					return null;
			}
		}

		public static bool IsFrontFaceOfDoubleSided(LinkedFace linkedFace)
		{
			return linkedFace == LinkedFace.DfcFront || linkedFace == LinkedFace.MdfcFront;
		}

		public static bool IsOmenOrAdventureParentFace(LinkedFace linkedFace)
		{
			return linkedFace == LinkedFace.AdventureParent || linkedFace == LinkedFace.OmenParent;
		}

		public static bool IsPartnerAbility(AbilityPrintingData ability)
		{
			uint id = ability.BaseId != 0 ? ability.BaseId : ability.Id;
			return id == (uint)AbilityType.Partner || id == (uint)AbilityType.PartnerWith;
		}

		/// <summary>
		/// The object type the child faces of a parent printing are created as.
		/// </summary>
		public static GameObjectType LinkedFaceToObject(LinkedFace linkedFace)
		{
			switch (linkedFace)
			{
				case LinkedFace.AdventureParent:
					return GameObjectType.Adventure;
				case LinkedFace.OmenParent:
					return GameObjectType.Omen;
				case LinkedFace.RoomCard:
					return GameObjectType.RoomLeft;
				case LinkedFace.SplitCard:
					return GameObjectType.SplitLeft;
				case LinkedFace.MdfcFront:
					return GameObjectType.Mdfcback;
				case LinkedFace.PrototypeParent:
					return GameObjectType.PrototypeFacet;
				default:
					return GameObjectType.Card;
			}
		}

		/// <summary>The four wildcards have the card database's grpIds 6 (mythic) to 9 (common).</summary>
		public static bool IsWildcard(uint grpId) => grpId >= 6 && grpId <= 9;
	}
}
