/*
 * Resolves an ability's text using a card title id and the card's other ability ids; cardTitleId
 * defaults to zero when omitted.
 */
using System.Collections.Generic;

namespace Alvivik.Mtga.Cards.Database
{
  public interface ICardNameTextProvider
  {
    string GetAbilityTextByCardTitleId( uint abilityGrpId, uint abilityTextId, IEnumerable<uint> abilityIds, uint cardTitleId = 0, string overrideLanguageCode = null, bool formatted = true );
  }
}
