/*
 * Where an item comes from; Upcoming is zero, so an unset value reads as Upcoming.
 */
namespace Alvivik.Mtga.Client.Models.Catalog
{
  public enum ItemSource
  {
    Upcoming,
    Invisible,
    None,
    Bundle,
    SKU,
    Event,
    Mastery,
    Code
  }
}
