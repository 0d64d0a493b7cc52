/*
 * Friend invite that names its receiver by a DisplayName, sent under the JSON name
 * ReceiverDisplayName.
 */
using CalriRix.Accounts.Models;
using Newtonsoft.Json;
using System;

namespace CalriRix.Social.Models.Requests.Invites
{
    [Serializable]
    public class FriendInviteWithDisplayNameRequest
    {
        public FriendInviteWithDisplayNameRequest(DisplayName displayName) => DisplayName = displayName;

        [JsonProperty(PropertyName = "ReceiverDisplayName")]
        public DisplayName DisplayName { get; private set; }

        /// <summary>
        /// Gives the display name's own text, for example in log output.
        /// </summary>
        public override string ToString() =>
            DisplayName.ToString();
    }
}
