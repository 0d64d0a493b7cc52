/*
 * When granted cards arrive: PreMatch, the zero default, or PostClaimPrize.
 */
namespace Vellerel.EVVAVEX
{
  public enum CardGrantTime
  {
    PreMatch,
    PostClaimPrize
  }
}
