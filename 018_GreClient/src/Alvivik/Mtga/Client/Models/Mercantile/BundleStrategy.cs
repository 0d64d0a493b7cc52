/*
 * Bundle duplicate handling with an extra None at zero. Allow is 1 here but 0 in
 * BundleDuplicateStrategy, so casting between the two enums by number misaligns them.
 */
namespace Alvivik.Mtga.Client.Models.Mercantile
{
  public enum BundleStrategy
  {
    None,
    Allow,
    Prevent,
    Prorate
  }
}
