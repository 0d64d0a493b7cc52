/*
 * Try-pattern lookups of an alternate flavor text key, either from card data or from a set code
 * and art id pair.
 */
using GreClient.CardData;

namespace Alvivik.Mtga.Cards.Database
{
  public interface IAltFlavorTextKeyProvider
  {
    bool TryGetAltFlavorTextKey( ICardDataAdapter cardData, out string flavorTextKey );
    bool TryGetAltFlavorTextKey( string setCode, string artID, out string flavorTextKey );
  }
}
