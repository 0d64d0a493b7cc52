/*
 * Deck piles a card can belong to; Invalid is the zero default.
 */
namespace Vellerel.Mtga.Decks
{
  public enum EDeckPile
  {
    Invalid,
    Main,
    Sideboard,
    CommandZone,
    Companions
  }
}
