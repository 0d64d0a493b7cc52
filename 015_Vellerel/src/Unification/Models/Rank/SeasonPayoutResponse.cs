/*
 * Season payout result. For both constructed and limited play it carries the old season ordinal,
 * the rank reset as PlayerRankProgress and the payout as InventoryChange. The first class is
 * marked Obsolete. SeasonPayoutResponseV2 adds an InventoryInfo snapshot named as carrying no
 * deltas.
 */
using System;
using Vellerel.Unification.Models.Player;

namespace Vellerel.Unification.Models.Rank
{
  [Obsolete()]
  public class SeasonPayoutResponse
  {
    public int currentSeasonOrdinal;
    public int oldConstructedOrdinal;
    public int oldLimitedOrdinal;
    public PlayerRankProgress constructedReset;
    public InventoryChange constructedPayout;
    public PlayerRankProgress limitedReset;
    public InventoryChange limitedPayout;
  }

  public class SeasonPayoutResponseV2
  {
    public int currentSeasonOrdinal;
    public int oldConstructedOrdinal;
    public int oldLimitedOrdinal;
    public PlayerRankProgress constructedReset;
    public InventoryChange constructedPayout;
    public PlayerRankProgress limitedReset;
    public InventoryChange limitedPayout;
    public InventoryInfo inventoryInfoWithNoDeltas;
  }
}
