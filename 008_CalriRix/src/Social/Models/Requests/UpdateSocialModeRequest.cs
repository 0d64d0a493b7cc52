/*
 * Request body that sets the social mode, sent under the JSON name socialMode.
 */
using Newtonsoft.Json;

namespace CalriRix.Social.Models.Requests
{
    public class UpdateSocialModeRequest
    {
        [JsonProperty(PropertyName = "socialMode")]
        public SocialMode SocialMode { get; }

        /// <summary>
        /// Needed for reading, because SocialMode has no setter.
        /// </summary>
        [JsonConstructor]
        public UpdateSocialModeRequest(SocialMode socialMode)
        {
            SocialMode = socialMode;
        }
    }
}
