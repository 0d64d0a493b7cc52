/*
 * Sort keys for ordering card printings, passed as params to
 * IDatabaseUtilities.GetPrimaryPrintings.
 */
namespace Alvivik.Mtga.Cards
{
  public enum SortType
  {
    LandLast,
    ColorOrder,
    CreaturesFirst,
    ManaCostDifficulty,
    CMCWithXLast,
    Title,
    MythicToCommon,
    BasicLandsFirst,
    IsNew
  }
}
