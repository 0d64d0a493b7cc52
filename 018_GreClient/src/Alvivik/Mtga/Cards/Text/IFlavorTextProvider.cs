/*
 * Try-pattern lookup of flavor text for a card's data.
 */
using GreClient.CardData;

namespace Alvivik.Mtga.Cards.Text
{
  public interface IFlavorTextProvider
  {
    bool TryGetFlavorText(
      ICardDataAdapter cardData,
      out string flavorText );
  }
}
