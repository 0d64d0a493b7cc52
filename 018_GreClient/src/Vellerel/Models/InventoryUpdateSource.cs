/*
 * Labels why an inventory changed, covering rewards, purchases, chest and booster openings, event
 * entries and refunds, grants and cleanup. StringEnumConverter makes Newtonsoft.Json write and
 * read each member by name, so the JSON text depends on spelling, not position. Unknown is zero,
 * so a default value reads as Unknown. Renaming a member stops older JSON with the old name from
 * matching. Inserting a member keeps JSON names intact but shifts the numbers of the members after
 * it.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Vellerel.Models
{
  [JsonConverter(typeof (StringEnumConverter))]
  public enum InventoryUpdateSource
  {
    Unknown,
    QuestReward,
    DailyWins,
    WeeklyWins,
    LoginGrant,
    BattlePassLevelUp,
    BattlePassLevelMasteryTree,
    EarlyPlayerProgressionLevelUp,
    EarlyPlayerProgressionMasteryTree,
    ProgressionRewardTierAdd,
    RenewalReward,
    MercantilePurchase,
    MercantileChestPurchase,
    MercantileBoosterPurchase,
    EventReward,
    RedeemVoucher,
    ModifyPlayerInventory,
    OpenChest,
    MassOpenChest,
    BasicLandSetUpdate,
    CompleteVault,
    CosmeticPurchase,
    WildCardRedemption,
    BoosterOpen,
    StarterDeckUpgrade,
    RankedSeasonReward,
    EventPayEntry,
    BannedCardGrant,
    RestrictedCardGrant,
    EventEntryReward,
    CatalogPurchase,
    CampaignGraphReward,
    EventRefundEntry,
    Cleanup,
    IdEmpotentLoginGrant,
    CustomerSupportGrant,
    EntryReward,
    EventGrantCardPool,
    CampaignGraphPayoutNode,
    CampaignGraphAutomaticPayoutNode,
    CampaignGraphPurchaseNode,
    CampaignGraphTieredRewardNode,
    AccumulativePayoutNode,
    Letter,
    CrossPlatformReward
  }
}
