/*
 * Wraps a base card data provider so that a lookup carrying a skin code returns the alternate
 * printing for that skin, provided one exists and AltArtSettings does not hide the skin. Every
 * other lookup, and the list of card ids, goes straight to the base provider. Null constructor
 * arguments are replaced by null-object providers.
 */
using GreClient.CardData;
using System.Collections.Generic;

namespace Alvivik.Mtga.Cards.Database
{
    public class AltPrintingLayeredCardDataProvider : ICardDataProvider
    {
        private readonly ICardDataProvider _baseCardDataProvider;
        private readonly IAltPrintingProvider _altPrintingProvider;

        public AltPrintingLayeredCardDataProvider(ICardDataProvider baseCardDataProvider, IAltPrintingProvider altPrintingProvider)
        {
            _baseCardDataProvider = (baseCardDataProvider ?? NullCardDataProvider.Default);
            _altPrintingProvider = (altPrintingProvider ?? NullAltPrintingProvider.Default);
        }

        public CardPrintingRecord GetCardRecordById(uint id, string skinCode = null)
        {
            // FindAlternatePrinting is given the base provider, so looking up the alternate id
            // does not pass back through this layer.
            if (!string.IsNullOrWhiteSpace(skinCode) && !AltArtSettings.ShouldHideAltArtSkin(skinCode) && AltPrintingUtilities.FindAlternatePrinting(id, skinCode, _baseCardDataProvider, _altPrintingProvider, out var altCardData, out var _) && altCardData != null)
            {
                return altCardData.Record;
            }
            // On a miss the skin code is still forwarded, leaving any further skin handling to the
            // base provider.
            return _baseCardDataProvider.GetCardRecordById(id, skinCode);
        }

        public GreClient.CardData.CardPrintingData GetCardPrintingById(uint id, string skinCode = null)
        {
            if (!string.IsNullOrWhiteSpace(skinCode) && !AltArtSettings.ShouldHideAltArtSkin(skinCode) && AltPrintingUtilities.FindAlternatePrinting(id, skinCode, _baseCardDataProvider, _altPrintingProvider, out var altCardData, out var _) && altCardData != null)
            {
                return altCardData;
            }
            return _baseCardDataProvider.GetCardPrintingById(id, skinCode);
        }

        public IEnumerable<uint> GetCardIds()
        {
            return _baseCardDataProvider.GetCardIds();
        }
    }
}
