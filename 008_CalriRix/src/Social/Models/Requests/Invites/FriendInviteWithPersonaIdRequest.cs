/*
 * Friend invite that names its receiver by persona id, sent as ReceiverPersonaId.
 */
using Newtonsoft.Json;
using System;

namespace CalriRix.Social.Models.Requests.Invites
{
    [Serializable]
    public class FriendInviteWithPersonaIdRequest
    {
        public FriendInviteWithPersonaIdRequest(string personaId) => PersonaId = personaId;

        [JsonProperty(PropertyName = "ReceiverPersonaId")]
        public string PersonaId { get; private set; }
    }
}
