/*
 * Rank classes with None at -1, so Spark is zero and the default.
 */
namespace Vellerel.Mtga.FrontDoorModels
{
  public enum RankingClassType
  {
    None = -1,
    Spark,
    Bronze,
    Silver,
    Gold,
    Platinum,
    Diamond,
    Master,
    Mythic,
  }
}
