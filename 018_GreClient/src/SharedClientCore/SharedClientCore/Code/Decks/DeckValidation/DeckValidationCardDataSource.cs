/*
 * Adapts the card database to the deck validation lookup interface by wrapping printings and
 * ability records in the value types DeckValidationCardInfo and DeckValidationAbilityInfo.
 * Printings are wrapped together with the localization provider so that titles can be resolved
 * later.
 */
using System.Linq;
using SelbeRel.Content.Loading.Grpd.Models;
using SelbeRel.DeckValidation.Core.Interfaces;
using Alvivik.Mtga.Cards.Database;

namespace SharedClientCore.SharedClientCore.Code.Decks.DeckValidation
{
	internal class DeckValidationCardDataSource : IDeckValidationCardDataLookup
	{
		private readonly ICardDatabaseAdapter _cardDatabase;

		public DeckValidationCardDataSource(ICardDatabaseAdapter cardDatabase)
		{
			_cardDatabase = cardDatabase;
		}

		public bool TryGetPrinting(uint grpId, out ICardInfo cardInfo)
		{
			var result = _cardDatabase.CardDataProvider.TryGetCardPrintingById(grpId, out var printingData);

			// The out value is assigned even when the lookup returns false, so callers must check
			// the returned bool before trusting it.
			cardInfo = new DeckValidationCardInfo(printingData, _cardDatabase.GreLocProvider);

			return result;
		}

		public bool TryGetAbility(uint abilityId, out IAbilityInfo abilityInfo)
		{
			var result = _cardDatabase.AbilityDataProvider.TryGetAbilityRecordById(abilityId, out var record);

			// Category and subcategory are cast by underlying numeric value into the validation
			// library's enums.
			abilityInfo = new DeckValidationAbilityInfo(record.Id, record.BaseId, record.BaseIdNumeral, (SelbeRel.Enums.Card.AbilityCategory)record.Category, (SelbeRel.Enums.Card.AbilitySubCategory)record.SubCategory);

			return result;
		}

		public System.Collections.Generic.IEnumerable<ICardInfo> PrintingsForTitleId(uint titleId)
		{
			// The Select is deferred, so each printing is wrapped only as the sequence is
			// enumerated.
			return _cardDatabase.DatabaseUtilities.GetPrintingsByTitleId(titleId)
				.Select(p => (ICardInfo)new DeckValidationCardInfo(p, _cardDatabase.GreLocProvider));
		}
	}
}
