using SelbeRel.Content.Loading.Grpd.Models;

namespace SelbeRel.DeckValidation.Core.Models
{
    // CardInfo is redundant, but is kept for parity purposes, and future scenarios that could necessitate it.
    public readonly struct TitleValidationInfo
    {
        public readonly ICardInfo CardInfo;
        public readonly uint HaveQuantity;

        public TitleValidationInfo(ICardInfo cardInfo, uint haveQuantity)
        {
            CardInfo = cardInfo;
            HaveQuantity = haveQuantity;
        }
    }
}
