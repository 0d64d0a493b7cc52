/*
 * Pairs a card's content record with a copy count, so the context's quantity tables can hold both
 * in one entry.
 */
using System.Diagnostics;
using SelbeRel.Content.Loading.Grpd.Models;

namespace SelbeRel.DeckValidation.Core.Models
{
    [DebuggerDisplay("GrpId = {CardInfo.Id}, Quantity = {Quantity}")]
    public readonly struct CardQuantity
    {
        public readonly ICardInfo CardInfo;
        public readonly uint Quantity;

        public CardQuantity(ICardInfo cardInfo, uint quantity)
        {
            CardInfo = cardInfo;
            Quantity = quantity;
        }
    }
}
