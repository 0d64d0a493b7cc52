using System.Linq;
using GreClient.CardData;

namespace Alvivik.Mtga.Cards.Database
{
	/// <summary>
	/// Try-style lookups over the provider interfaces. A lookup misses when the provider answers
	/// with null or with a record of another id (the blank record).
	/// </summary>
	public static class CardDataProviderTryExtensions
	{
		public static bool TryGetCardPrintingById(this ICardDataProvider provider, uint grpId, out CardPrintingData printing)
		{
			printing = provider.GetCardPrintingById(grpId);
			return printing != null;
		}

		public static bool TryGetCardRecordById(this ICardDataProvider provider, uint grpId, out CardPrintingRecord record)
		{
			return provider.TryGetCardRecordById(grpId, null, out record);
		}

		public static bool TryGetCardRecordById(this ICardDataProvider provider, uint grpId, string skinCode, out CardPrintingRecord record)
		{
			record = provider.GetCardRecordById(grpId, skinCode);
			return grpId != 0 && record.GrpId == grpId;
		}

		public static bool TryGetAbilityRecordById(this IAbilityDataProvider provider, uint abilityId, out AbilityPrintingRecord record)
		{
			record = provider.GetAbilityRecordById(abilityId);
			return abilityId != 0 && record.Id == abilityId;
		}

		public static bool TryGetRecord(this IAltPrintingProvider provider, uint altGrpId, out AltPrintingRecord record)
		{
			record = provider.GetRecord(altGrpId);
			return altGrpId != 0 && record.AltGrpId == altGrpId;
		}

		/// <summary>
		/// The alternate printing of a base printing that carries the skin code, or 0.
		/// </summary>
		public static uint GetAltPrintingGrpId(this IAltPrintingProvider provider, uint baseGrpId, string skinCode)
		{
			return provider.GetAltGrpIds(baseGrpId)
				.FirstOrDefault(altGrpId => provider.TryGetRecord(altGrpId, out AltPrintingRecord record) && record.SkinCode == skinCode);
		}
	}
}

namespace Alvivik.Mtga.Cards.Database
{
	public static class GreLocProviderExtensions
	{
		/// <summary>
		/// False when the provider has no text for the id in that language.
		/// </summary>
		public static bool TryGetLocalizedText(this IGreLocProvider provider, out string text, uint locId, string overrideLanguageCode = null, bool formatted = true)
		{
			text = locId == 0 ? null : provider.GetLocalizedText(locId, overrideLanguageCode, formatted);
			return !string.IsNullOrEmpty(text);
		}
	}
}
