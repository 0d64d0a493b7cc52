/*
 * Registers dynamic abilities, each built from a base ability id, affected ids, cost text, a cost
 * prompt id and an optional parameter. It also looks them up by id and clears them.
 */
using System.Collections.Generic;
using GreClient.CardData;

namespace Alvivik.Mtga.Cards.Database
{
  public interface IDynamicAbilityDataProvider
  {
    DynamicAbilityPrintingData AddDynamicAbility( uint grpId, uint baseGrpId, IEnumerable<uint> affectedIds, string cost, int actionCostPromptId, uint? parameter );
    DynamicAbilityPrintingData GetDynamicAbilityById( uint grpId );
    void Clear();
  }
}
