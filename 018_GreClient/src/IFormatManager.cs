/*
 * Resolves format names to DeckFormat values, with an overload taking a fallback, and gives
 * banned-popup formats and set availability by set name or printing.
 */
using System.Collections.Generic;
using SelbeRel.Enums.Card;

public interface IFormatManager
{
	DeckFormat GetSafeFormat(string formatName);

	DeckFormat GetSafeFormat(string formatName, DeckFormat defaultFormat);

	IReadOnlyList<DeckFormat> BannedPopupFormats { get; }

	Dictionary<string, SetAvailability> GetSetAvailabilities();

	SetAvailability GetSetAvailabilityForPrinting(GreClient.CardData.CardPrintingData printing);
}
