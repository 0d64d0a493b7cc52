/*
 * Resolves keyword and ability text, with an optional language override and with or without
 * formatting, and maps a card id plus skin code to an ability id.
 */
using System.Collections.Generic;

namespace Alvivik.Mtga.Cards.Database
{
  public interface IAbilityTextProvider
  {
    string GetKeywordText( uint abilityGrpId, string overrideLanguageCode = null, bool formatted = true );
    string GetAbilityTextByCardGrpIds( IEnumerable<uint> cardGrpIds, uint abilityGrpId, string overrideLanguageCode = null, bool formatted = true );
    uint GetCardAbilityGrpId( uint grpId, string skinCode );
  }
}
