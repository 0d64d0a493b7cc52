/*
 * Kinds of catalog bundle items. Invalid is 11 rather than zero, so default(BundleItemType) is
 * ArtStyle.
 */
namespace Alvivik.Mtga.Client.Models.Catalog
{
  public enum BundleItemType
  {
    ArtStyle,
    Avatar,
    Sleeve,
    Pet,
    Card,
    Gold,
    Gem,
    WildCard,
    Booster,
    SealedToken,
    DraftToken,
    Invalid,
    Emote,
  }
}
