/*
 * Fetches card records or card printing data by id, each optionally narrowed by a skin code, and
 * enumerates the card ids.
 */
using GreClient.CardData;
using System.Collections.Generic;

namespace Alvivik.Mtga.Cards.Database
{
  public interface ICardDataProvider
  {
    CardPrintingRecord GetCardRecordById( uint id, string skinCode = null );
    CardPrintingData GetCardPrintingById( uint id, string skinCode = null );
    IEnumerable<uint> GetCardIds();
  }
}
