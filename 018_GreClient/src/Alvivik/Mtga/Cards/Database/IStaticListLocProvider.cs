/*
 * Returns localized text for one selection index within a static list type.
 */
using Alvivik.Ixrera.Gre.External.Messaging;

namespace Alvivik.Mtga.Cards.Database
{
  public interface IStaticListLocProvider
  {
    string GetLocalizedText( StaticList listType, int selection );
  }
}
