/*
 * Catalog item categories and vanity item kinds. VanityItemType members are lowercase, so ToString
 * on them yields lowercase text.
 */
namespace Vellerel.Mtga.FrontDoorModels
{
  public enum CatalogType
  {
    ArtStyle,
    Avatar,
    Sleeve,
    Pet,
    Card,
    Emote,
    Bundle,
    Sale,
    Economic,
    Invalid
  }

  public enum VanityItemType
  {
    cardback,
    avatar,
    pet,
    emote
  }
}
