/*
 * Bundle content kinds numbered by position, from Invalid at 0 to Title at 15; adding a kind at
 * the end keeps every existing number.
 */
namespace Vellerel.Unification.Models
{
    public enum EBundleItemType
    {
        Invalid,
        ArtStyle,
        Avatar,
        Sleeve,
        Pet,
        Card,
        Emote,
        Gold,
        Booster,
        SealedToken,
        DraftToken,
        Gem,
        WildCard,
        Chest,
        CustomToken,
        Title
    }
}
