/*
 * Try-pattern lookup of an alternate artist credit for a card; the bool result reports whether one
 * was found.
 */
using GreClient.CardData;

namespace Alvivik.Mtga.Cards.Database
{
  public interface IAltArtistCreditProvider
  {
    bool TryGetAltArtistCredit( ICardDataAdapter cardData, out string altArtistCredit );
  }
}
