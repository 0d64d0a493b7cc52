namespace Vellerel.Unification.Models
{
    /// <summary>
    /// L is 0, so ordering by value runs land, common, uncommon, rare, mythic.
    /// </summary>
    public enum RarityIndicators
    {
        L, //Land
        C, //Common
        U, //Uncommon
        R, // Rare
        M, // Mythic Rare
    }
}
