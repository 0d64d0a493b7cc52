namespace Vellerel.Models
{
    /// <inheritdoc />
    /// <summary>
    /// This is a request object, for user facing cosmetics.
    /// It sets the preferred avatar appearance ( skin, flair, variant ) for the user's account.
    /// </summary>
    public class SetPreferredAvatarCosmeticRequest
    {
        /// <summary>
        /// Id of Cosmetic Avatar to set
        /// </summary>
        public string Id;
    }
}
