/*
 * Builds type-line text for a card, as the full type line, the card types alone, or the subtypes
 * alone. Each method takes color settings for the text and an optional language override.
 */
using GreClient.CardData;

namespace Alvivik.Mtga.Cards.Database
{
  public interface ICardTypeProvider
  {
    string GetTypelineText( ICardDataAdapter cardData, CardTextColorSettings colorSettings, string overrideLanguageCode = null );
    string GetCardTypeText( ICardDataAdapter cardData, CardTextColorSettings colorSettings, string overrideLanguageCode = null );
    string GetSubTypeText( ICardDataAdapter cardData, CardTextColorSettings colorSettings, string overrideLanguageCode = null );
  }
}
