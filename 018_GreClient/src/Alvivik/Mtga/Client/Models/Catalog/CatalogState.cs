/*
 * Two-state catalog switch; Enabled is zero and therefore the default.
 */
namespace Alvivik.Mtga.Client.Models.Catalog
{
  public enum CatalogState
  {
    Enabled,
    Disabled
  }
}
