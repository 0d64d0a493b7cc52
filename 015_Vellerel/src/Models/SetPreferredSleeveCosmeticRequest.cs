namespace Vellerel.Models
{
    /// <inheritdoc />
    /// <summary>
    /// This is a request object, for user facing cosmetics.
    /// It sets the preferred Sleeve appearance ( skin, flair, variant ) for the user's account.
    /// </summary>
    public class SetPreferredSleeveCosmeticRequest
    {
        /// <summary>
        /// Id of cosmetic to set
        /// </summary>
        public string Id;
    }
}
