/*
 * Produces localized card titles: the face-down title, the title for a card id and skin code, and
 * the title for a title id. It also returns the title ids themselves. Options control formatting,
 * language override and hiding the rebalance icon.
 */
namespace Alvivik.Mtga.Cards.Database
{
  public interface ICardTitleProvider
  {
    string GetFaceDownCardTitle( string overrideLanguageCode = null );
    string GetCardTitle( uint grpId, string skinCode, bool formatted = true, string overrideLanguageCode = null, bool hideRebalanceIcon = false );
    string GetLocalizedTitle( uint titleId, bool formatted = true, string overrideLanguageCode = null );
    CardTitleIds GetTitleIds( uint grpId, string skinCode );
  }
}
