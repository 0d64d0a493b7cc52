/*
 * Gathers the card database, format, deck, owned card counts, designer metadata, owned cosmetics
 * and ban lookup into one validation context, then runs the shared deck validator on it. Missing
 * optional inputs fall back to neutral values: no inventory means nothing is owned, and no
 * cosmetics provider means no owned art styles.
 */
using System.Collections.Generic;
using System.Linq;
using Core.Shared.Code.Providers;
using SelbeRel.DeckValidation.Client;
using SelbeRel.DeckValidation.Core.Interfaces;
using SelbeRel.DeckValidation.Core.Models;
using SharedClientCore.SharedClientCore.Code.Decks;
using SharedClientCore.SharedClientCore.Code.Providers;
using Alvivik.Mtga.Cards.Database;

namespace SharedClientCore.SharedClientCore.Code.Decks.DeckValidation
{
	/// <summary>
	/// Validates one deck against one format with the card database and the player's collection,
	/// each time Create is called. Sets the designer data lists as unreleased count as not
	/// released; a missing emergency-ban provider bans nothing.
	/// </summary>
	public class ClientSideDeckValidationResultFactory : IClientSideDeckValidationResultFactory
	{
		private readonly ICardDatabaseAdapter _cardDatabase;
		private readonly IFormatConfig _format;
		/// <summary>
		/// Converted to the validator's deck form against the format on each Create.
		/// </summary>
		private readonly ConvertibleToDeck _deck;
		private readonly IInventoryManager _inventory;
		private readonly IDesignerMetadataProvider _designerMetadataProvider;
		private readonly IOwnedCosmeticsProvider _ownedCosmetics;
		private readonly IEmergencyCardBansProvider _emergencyBans;
		/// <summary>
		/// Passed through to the validator unchanged.
		/// </summary>
		private readonly bool _allowUncollectedCards;

		public ClientSideDeckValidationResultFactory(ICardDatabaseAdapter cardDatabase, IFormatConfig format, ConvertibleToDeck deck, IInventoryManager inventory, IDesignerMetadataProvider designerMetadataProvider, IOwnedCosmeticsProvider ownedCosmetics, IEmergencyCardBansProvider emergencyBans, bool allowUncollectedCards)
		{
			_cardDatabase = cardDatabase;
			_format = format;
			_deck = deck;
			_inventory = inventory;
			// A null provider becomes the shared null provider, so Create can call it without a
			// check.
			_designerMetadataProvider = designerMetadataProvider ?? NullDesignerMetadataProvider.Instance;
			_ownedCosmetics = ownedCosmetics;
			_emergencyBans = emergencyBans;
			_allowUncollectedCards = allowUncollectedCards;
		}

		public ClientSideDeckValidationResult Create()
		{
			// Designer metadata is read anew on every Create, so each validation sees the
			// provider's current lists.
			DeckValidationCardMetadata designerMetadata = new DeckValidationCardMetadata(_designerMetadataProvider.GetDesignerMetadata());
			DeckValidationCardDataSource cardDataSource = new DeckValidationCardDataSource(_cardDatabase);
			// Owned counts keyed by card id; a missing inventory is treated as owning no cards.
			IReadOnlyDictionary<uint, int> owned = _inventory?.Cards ?? new Dictionary<uint, int>();
			// The lambda that always returns 0 answers the per-format count query with 0 for every
			// card and zone. Owned counts by title sum over every printing of the title: owning 2
			// of one printing and 1 of another gives 3.
			DeckValidationContext context = new DeckValidationContext(
				_deck.Convert(_format),
				cardDataSource,
				designerMetadata,
				(format, grpId, inCommandZone) => 0,
				card => !designerMetadata.UnreleasedSets.Contains(card.SetCode),
				card => owned.GetValueOrDefault(card.Id),
				titleId => cardDataSource.PrintingsForTitleId(titleId).Sum(card => owned.GetValueOrDefault(card.Id)),
				_ownedCosmetics?.PlayerOwnedArtStyles ?? new List<Vellerel.Models.DTO_CosmeticArtStyleEntry>(),
				titleId => _emergencyBans?.IsTitleIdEmergencyBanned(titleId) ?? false,
				_format,
				_allowUncollectedCards);
			return SelbeRel.DeckValidation.Client.DeckValidation.ValidateDeck(context);
		}
	}
}
