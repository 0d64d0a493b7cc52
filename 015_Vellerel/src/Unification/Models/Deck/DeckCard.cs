/*
 * One deck entry: a card id and how many copies of it the deck holds.
 */
namespace Vellerel.Unification.Models.Deck
{
    public class DeckCard
    {
        public uint cardId;

        public uint quantity;

        public DeckCard(uint CardId, uint Quantity)
        {
            cardId = CardId;
            quantity = Quantity;
        }
    }
}
