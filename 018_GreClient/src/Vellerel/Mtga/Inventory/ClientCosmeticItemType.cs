/*
 * Cosmetic kinds in lowercase: the first four names match VanityItemType, and title is added.
 */
namespace Vellerel.Mtga.Inventory
{
  public enum ClientCosmeticItemType
  {
    cardback,
    avatar,
    pet,
    emote,
    title
  }
}
