/*
 * Sets how a bundle treats duplicate items: Allow, Prevent or Prorate, with Allow at zero.
 */
namespace Alvivik.Mtga.Client.Models.Catalog
{
  public enum BundleDuplicateStrategy
  {
    Allow,
    Prevent,
    Prorate
  }
}
