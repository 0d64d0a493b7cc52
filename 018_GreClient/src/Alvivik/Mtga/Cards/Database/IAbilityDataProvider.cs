/*
 * Looks up ability records and ability printing data by numeric id, and enumerates the available
 * ability ids.
 */
using GreClient.CardData;
using System.Collections.Generic;

namespace Alvivik.Mtga.Cards.Database
{
  public interface IAbilityDataProvider
  {
    AbilityPrintingRecord GetAbilityRecordById( uint id );
    AbilityPrintingData GetAbilityPrintingById(uint id);
    IEnumerable<uint> GetAbilityIds();
  }
}
