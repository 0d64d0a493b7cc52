using System.Collections.Generic;

namespace Vellerel.Models
{
    /// <inheritdoc />
    /// <summary>
    /// This is a request object, for user facing cosmetics.
    /// It sets the preferred Emotes ( skin, flair, variant ) for the user's account.
    /// </summary>
    public class SetPreferredEmotesCosmeticRequest
    {
        /// <summary>
        /// Ids of cosmetics to set
        /// </summary>
        public List<string> Ids;
    }
}
