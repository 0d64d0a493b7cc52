/*
 * Turns a card id into a display title. The face-down id uses a client localization key, while any
 * other id is looked up as a printing, optionally redirected to its rebalanced counterpart, and
 * its TitleId is localized through the GRE provider.
 */
using Alvivik.Mtga.Loc;

namespace Alvivik.Mtga.Cards.Database
{
    public class CardTitleProvider : ICardTitleProvider
	{
		public const uint FACE_DOWN_GRPID = 3;
		public const string UNKNOWN_CARD_TITLE = "Unknown Card Title ";
		private const string FACEDOWN_CARD_TITLE = "Card/FaceDownCardTitle";

		private readonly ICardDataProvider _cardProvider;
		private readonly IGreLocProvider _greLocProvider;
		private readonly IClientLocProvider _clientLocProvider;

		public CardTitleProvider(ICardDataProvider cardProvider, IGreLocProvider greLocProvider, IClientLocProvider clientLocProvider)
		{
			_cardProvider = cardProvider;
			_greLocProvider = greLocProvider;
			_clientLocProvider = clientLocProvider;
		}

		/// <summary>
		/// Example: grpId 3 returns the face-down text, and a printing whose TitleId is 0 with
		/// grpId 42 returns "Unknown Card Title 42".
		/// </summary>
		public string GetCardTitle(uint grpId, string skinCode, bool formatted = true, string overrideLanguageCode = null, bool hideRebalanceIcon = false)
		{
			if (grpId == FACE_DOWN_GRPID)
			{
				return GetFaceDownCardTitle();
			}

			var printing = _cardProvider.GetCardRecordById(grpId, skinCode);

			// If the rebalanced lookup fails, the rebalanced printing is kept.
			if (hideRebalanceIcon && printing.IsRebalanced && _cardProvider.TryGetCardRecordById(printing.RebalancedCardGrpId, out var actualPrinting))
			{
				printing = actualPrinting;
			}

			if (printing.TitleId == 0)
			{
				return $"{UNKNOWN_CARD_TITLE}{grpId}";
			}

			return GetLocalizedTitle(printing.TitleId, formatted, overrideLanguageCode);
		}

		public string GetFaceDownCardTitle(string overrideLanguageCode = null)
		{
			return _clientLocProvider.GetLocalizedTextForLanguage(FACEDOWN_CARD_TITLE, overrideLanguageCode);
		}

		public string GetLocalizedTitle(uint titleId, bool formatted = true, string overrideLanguageCode = null)
		{
			// Zero yields null, which is why GetCardTitle checks TitleId itself before calling
			// this method and returns its placeholder instead.
			if (titleId == 0u)
			{
				return null;
			}

			return _greLocProvider.GetLocalizedText(titleId, overrideLanguageCode, formatted);
		}

		public CardTitleIds GetTitleIds(uint grpId, string skinCode)
		{
			// An unknown grpId returns CardTitleIds.Default rather than failing.
			if (_cardProvider.TryGetCardRecordById(grpId, skinCode, out var printing))
			{
				return new CardTitleIds(printing, _cardProvider);
			}
			else
			{
				return CardTitleIds.Default;
			}
		}
	}
}
