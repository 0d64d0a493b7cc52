/*
 * Lists the kinds of treasure, which Newtonsoft.Json writes and reads by member name, so renaming
 * a member changes its JSON text.
 */
using Newtonsoft.Json;

namespace SelbeRel.Enums.Treasure
{
    [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum TreasureType
    {
        /// <summary>
        /// Zero is the default for an unset field, so it reads as Invalid.
        /// </summary>
        Invalid = 0,
        /// <summary>
        /// Members after this count up from 1, so inserting one shifts later numbers.
        /// </summary>
        Gold,
        PaidGem,
        EarnedGem,
        Booster,
        Card,
        TreasureChest,
        WildCard,
        PreConDeckCopy,
        SealedToken,
        DraftToken,
        IndividualCardReward,
        ArtSkin,
        Voucher,
        GrantEntirePreConDeck,
        SetMasteryProgress,
        ProgressionTierUpgrade,
        CustomToken,
        ArtStyle,
        Avatar,
        Sleeve,
        Pet,
        Emote,
        Title,
        CosmeticSetItem,
        Letter,
        PrizeWall,
        DailyWeeklyWins,
    }
}
