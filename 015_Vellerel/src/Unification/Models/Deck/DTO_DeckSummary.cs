/*
 * Defines three versions of the deck summary transfer object and the response wrappers that carry
 * them. Each summary version has a CopyTo that writes its values into an existing instance and
 * rebuilds that instance's lists and dictionaries rather than sharing them. For that to work, the
 * target must already hold those collections, which its constructor creates. V2 replaces CardBack
 * with preferred cosmetics and adds net deck fields, and V3 drops format legalities, validation
 * summaries and unowned card counts. DTO_FormatValidationSummary holds per-format counts and is
 * copied entry by entry inside the summary copies.
 */
using System;
using System.Collections.Generic;
using SelbeRel.Enums.Card;
using SelbeRel.Models.Network;

namespace Vellerel.Unification.Models.Deck
{
    [Obsolete("https://tracker.example/browse/EVVAVEX-105648")]
    public class DTO_DeckSummary
	{
		public Guid DeckId;

		public string Mana;

		public string Name;

		public List<DeckAttribute> Attributes;

		public string Description;

		public uint? DeckTileId;

        public uint? DeckArtId;

		public bool IsCompanionValid;

		public Dictionary<string, bool> FormatLegalities;

		public string CardBack;

		public List<DTO_FormatValidationSummary> DeckValidationSummaries;

		public Dictionary<Rarity, int> UnownedCards;

		/// <summary>
		/// The constructor creates every collection so CopyTo can call Clear on a target without
		/// null checks; if any of them is later set to null, CopyTo throws NullReferenceException.
		/// </summary>
		public DTO_DeckSummary()
		{
			Attributes = new List<DeckAttribute>();
			FormatLegalities = new Dictionary<string, bool>();
			DeckValidationSummaries = new List<DTO_FormatValidationSummary>();
			UnownedCards = new Dictionary<Rarity, int>();
		}

		public void CopyTo(DTO_DeckSummary other)
		{
			other.DeckId = DeckId;
			other.Name = Name;
			other.Mana = Mana;
			other.CardBack = CardBack;
			other.Description = Description;
			other.DeckTileId = DeckTileId;
			other.DeckArtId = DeckArtId;
			other.IsCompanionValid = IsCompanionValid;

			// Clearing first leaves the target with exactly the source's entries, and each
			// attribute is rebuilt as a new DeckAttribute, so later edits to one list's attributes
			// do not reach the other.
			other.Attributes.Clear();
			foreach (DeckAttribute attribute in Attributes)
			{
				other.Attributes.Add(new DeckAttribute(attribute.name, attribute.value));
			}

			// The dictionary is cleared before Add because Add throws on a key the target already
			// holds.
			other.FormatLegalities.Clear();
			foreach (KeyValuePair<string, bool> legality in FormatLegalities)
			{
				other.FormatLegalities.Add(legality.Key, legality.Value);
			}

            other.DeckValidationSummaries.Clear();
			foreach (DTO_FormatValidationSummary deckValidationSummary in DeckValidationSummaries)
			{
				// Each validation summary is copied into a fresh object through its own CopyTo, so
				// the two summaries share no DTO_FormatValidationSummary instances.
				DTO_FormatValidationSummary copyOfSummary = new DTO_FormatValidationSummary();
				deckValidationSummary.CopyTo(copyOfSummary);
				other.DeckValidationSummaries.Add(copyOfSummary);
			}

			other.UnownedCards.Clear();
			foreach (KeyValuePair<Rarity, int> unownedCard in UnownedCards)
			{
				other.UnownedCards.Add(unownedCard.Key, unownedCard.Value);
			}
		}
	}

	public class DTO_DeckSummaryV2
	{
		public Guid DeckId;

		public string Mana;

		public string Name;

		public List<DeckAttribute> Attributes;

		public string Description;

		public uint? DeckTileId;

		public uint? DeckArtId;

		public bool IsCompanionValid;

		public Dictionary<string, bool> FormatLegalities;

		public PreferredCosmeticsOnDeck PreferredCosmetics;

		public List<DTO_FormatValidationSummary> DeckValidationSummaries;

		public Dictionary<Rarity, int> UnownedCards;

		public Guid? NetDeckFolderId;
		public bool IsNetDeck;
		public bool checkInbox;

		/// <summary>
		/// The constructor creates PreferredCosmetics along with the collections, because CopyTo
		/// reads it from the source and clears the target's lists.
		/// </summary>
		public DTO_DeckSummaryV2()
		{
			Attributes = new List<DeckAttribute>();
			FormatLegalities = new Dictionary<string, bool>();
			DeckValidationSummaries = new List<DTO_FormatValidationSummary>();
			UnownedCards = new Dictionary<Rarity, int>();
			PreferredCosmetics = new PreferredCosmeticsOnDeck();
		}

		/// <summary>
		/// Copies every field except checkInbox, which keeps the target's own value.
		/// </summary>
		public void CopyTo(DTO_DeckSummaryV2 other)
		{
			other.DeckId = DeckId;
			other.Name = Name;
			other.Mana = Mana;
			// The target gets a new PreferredCosmeticsOnDeck built from the source's instance, not
			// the source's own reference.
			other.PreferredCosmetics = new PreferredCosmeticsOnDeck(PreferredCosmetics);
			other.Description = Description;
			other.DeckTileId = DeckTileId;
			// A null DeckArtId becomes 0 in the copy while DeckTileId stays null, so code reading
			// the copy sees no difference between a missing art id and 0.
			other.DeckArtId = (DeckArtId ?? 0);
			other.IsCompanionValid = IsCompanionValid;
			other.NetDeckFolderId = NetDeckFolderId;
			other.IsNetDeck = IsNetDeck;

			other.Attributes.Clear();
			foreach (DeckAttribute attribute in Attributes)
			{
				other.Attributes.Add(new DeckAttribute(attribute.name, attribute.value));
			}

			other.FormatLegalities.Clear();
			foreach (KeyValuePair<string, bool> legality in FormatLegalities)
			{
				other.FormatLegalities.Add(legality.Key, legality.Value);
			}

			other.DeckValidationSummaries.Clear();
			foreach (DTO_FormatValidationSummary deckValidationSummary in DeckValidationSummaries)
			{
				DTO_FormatValidationSummary copyOfSummary = new DTO_FormatValidationSummary();
				deckValidationSummary.CopyTo(copyOfSummary);
				other.DeckValidationSummaries.Add(copyOfSummary);
			}

			other.UnownedCards.Clear();
			foreach (KeyValuePair<Rarity, int> unownedCard in UnownedCards)
			{
				other.UnownedCards.Add(unownedCard.Key, unownedCard.Value);
			}
		}
	}

	public class DTO_DeckSummaryV3
	{
		public Guid DeckId;

		public string Mana;

		public string Name;

		public List<DeckAttribute> Attributes;

		public string Description;

		public uint? DeckTileId;

		public uint? DeckArtId;

		public bool IsCompanionValid;

		public PreferredCosmeticsOnDeck PreferredCosmetics;

		public Guid? NetDeckFolderId;
		public bool IsNetDeck;
		public bool checkInbox;

		/// <summary>
		/// Only Attributes and PreferredCosmetics are created here, and these are the only
		/// reference members that CopyTo reads or replaces.
		/// </summary>
		public DTO_DeckSummaryV3()
		{
			Attributes = new List<DeckAttribute>();
			PreferredCosmetics = new PreferredCosmeticsOnDeck();
		}

		/// <summary>
		/// Copies the same scalar fields as V2 plus the attributes; checkInbox is not copied, and
		/// this version has no legality, validation or unowned collections.
		/// </summary>
		public void CopyTo(DTO_DeckSummaryV3 other)
		{
			other.DeckId = DeckId;
			other.Name = Name;
			other.Mana = Mana;
			other.PreferredCosmetics = new PreferredCosmeticsOnDeck(PreferredCosmetics);
			other.Description = Description;
			other.DeckTileId = DeckTileId;
			other.DeckArtId = (DeckArtId ?? 0);
			other.IsCompanionValid = IsCompanionValid;
			other.NetDeckFolderId = NetDeckFolderId;
			other.IsNetDeck = IsNetDeck;

			other.Attributes.Clear();
			foreach (DeckAttribute attribute in Attributes)
			{
				other.Attributes.Add(new DeckAttribute(attribute.name, attribute.value));
			}
		}

	}

	public class DTO_FormatValidationSummary
	{
		public string Format;

		public uint InvalidCardCount;

		public uint NonFormatCardCount;

		public uint BannedCardCount;

		public uint UnownedCardCount;

		public uint DeckTooSmallCardCount;

		public uint CardsOverRestrictedListQuotaCount;

		/// <summary>
		/// All fields are a string and unsigned counts, so plain assignment gives an independent
		/// copy.
		/// </summary>
		public void CopyTo(DTO_FormatValidationSummary other)
		{
			other.Format = Format;
			other.InvalidCardCount = InvalidCardCount;
			other.NonFormatCardCount = NonFormatCardCount;
			other.BannedCardCount = BannedCardCount;
			other.UnownedCardCount = UnownedCardCount;
			other.DeckTooSmallCardCount = DeckTooSmallCardCount;
			other.CardsOverRestrictedListQuotaCount = CardsOverRestrictedListQuotaCount;
		}
	}

	[Obsolete("https://tracker.example/browse/EVVAVEX-105648")]
	public class DTO_PreconDeck
	{
		public DTO_DeckSummary Summary;

		public Deck Deck;
	}

	public class DTO_PreconDeckV2
	{
		public DTO_DeckSummaryV2 Summary;

		public Deck Deck;
	}

	public class DTO_PreconDeckV3
	{
		public DTO_DeckSummaryV3 Summary;

		public Deck Deck;
	}


	/// <summary>
	/// CacheVersion travels with the precon list; V2 of this response carries V3 precon decks.
	/// </summary>
	public class GetAllPreconDecksResponse
	{
		public int CacheVersion;
		public List<DTO_PreconDeckV2> PreconDecks;
	}

	public class GetAllPreconDecksResponseV2
	{
		public int CacheVersion;
		public List<DTO_PreconDeckV3> PreconDecks;
	}

	[Obsolete("https://tracker.example/browse/EVVAVEX-105648")]
	public class GetDeckSummariesResponse
	{	public List<DTO_DeckSummary> Summaries;
	}

	public class GetDeckSummariesResponseV2
	{
		public List<DTO_DeckSummaryV2> Summaries;
	}

	public class GetDeckSummariesResponseV3
	{
		public List<DTO_DeckSummaryV3> Summaries;
	}

	public class UpsertDeckResponseV2
	{
		public DTO_DeckSummaryV2 Summary;
	}
}
