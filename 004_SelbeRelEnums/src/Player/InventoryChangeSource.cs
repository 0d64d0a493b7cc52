/*
 * Reasons an inventory changed, numbered by position from Unknown = 0 to CrossPlatformReward = 42;
 * JSON writes the names, so renaming a member changes the serialized text while inserting one
 * shifts every later number.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Player;

[JsonConverter(typeof(StringEnumConverter))]
public enum InventoryChangeSource
{
    Unknown,
    QuestReward,
    DailyWins,
    WeeklyWins,
    LoginGrant,
    IdEmpotentLoginGrant,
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
    CustomerSupportGrant,
    /// <summary>
    /// EntryReward is 31 here, while EModule has its own EntryReward at 11; the two do not share
    /// numbers.
    /// </summary>
    EntryReward,
    CampaignGraphPayoutNode,
    EventGrantCardPool,
    CampaignGraphAutomaticPayoutNode,
    CampaignGraphPurchaseNode,
    CampaignGraphTieredRewardNode,
    AccumulativePayoutNode,
    EventRefundEntry,
    Cleanup,
    Letter,
    PrizeWallPurchase,
    /// <summary>
    /// Appending new sources after this one keeps every earlier numeric value unchanged.
    /// </summary>
    CrossPlatformReward,
}
