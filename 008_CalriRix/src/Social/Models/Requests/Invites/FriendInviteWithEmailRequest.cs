/*
 * Friend invite that names its receiver by an Email, sent under the JSON name ReceiverEmail.
 */
using CalriRix.Accounts.Models;
using Newtonsoft.Json;
using System;

namespace CalriRix.Social.Models.Requests.Invites
{
    [Serializable]
    public class FriendInviteWithEmailRequest
    {
        public FriendInviteWithEmailRequest(Email email) => Email = email;

        [JsonProperty(PropertyName = "ReceiverEmail")]
        public Email Email { get; private set; }

        /// <summary>
        /// Gives the email's own text, for example in log output.
        /// </summary>
        public override string ToString() =>
            Email.ToString();
    }
}
