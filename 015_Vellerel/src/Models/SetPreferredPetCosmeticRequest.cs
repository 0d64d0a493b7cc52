namespace Vellerel.Models
{
    /// <inheritdoc />
    /// <summary>
    /// This is a request object, for user facing cosmetics.
    /// It sets the preferred Petappearance ( skin, flair, variant ) for the user's account.
    /// </summary>
    public class SetPreferredPetCosmeticRequest
    {
        /// <summary>
        /// Id of cosmetic to set
        /// </summary>
        public string Id;
    }
}
