/*
 * Models a friend entry read from JSON as an account ID and a createdAt time, which can later be
 * given a persona ID and display name through ISocialIdentifiable. It also supplies an equality
 * comparer that matches friends by account ID alone.
 */
using System;
using System.Collections.Generic;
using CalriRix.Accounts.Models;
using Newtonsoft.Json;

namespace CalriRix.Social.Models
{
    [Serializable]
    public class Friend : ISocialIdentifiable
    {
        [JsonProperty(PropertyName = "friendAccountId")]
        public string AccountId { get; } = string.Empty;

        [JsonProperty(PropertyName = "createdAt")]
        public DateTime FriendsSinceUtc { get; } = DateTime.MinValue;

        public string PersonaId { get; internal set; } = string.Empty;

        public DisplayName DisplayName { get; internal set; }

        /// <summary>
        /// This form passes a null persona ID and display name, so the string.Empty initializer on
        /// PersonaId is overwritten with null.
        /// </summary>
        public Friend()
        : this(string.Empty, DateTime.MinValue)
        { /* no-op */ }

        [JsonConstructor]
        public Friend(string accountId, DateTime friendsSinceUtc, string personaId = null, DisplayName displayName = null)
        {
            AccountId = accountId;
            FriendsSinceUtc = friendsSinceUtc;
            PersonaId = personaId;
            DisplayName = displayName;
        }

        void ISocialIdentifiable.SetPersonaId(string personaId)
        {
            PersonaId = personaId;
        }

        void ISocialIdentifiable.SetDisplayName(DisplayName displayName)
        {
            DisplayName = displayName;
        }
    }

    internal sealed class CompareFriendsByAccountId : IEqualityComparer<Friend>
    {
        public bool Equals(Friend objA, Friend objB)
        {
            if (objA == null || objB == null)
            {
                return false;
            }

            // Null or empty IDs never match, not even two empty ones, so two default-constructed
            // friends are never equal.
            if (string.IsNullOrEmpty(objA.AccountId) || string.IsNullOrEmpty(objB.AccountId))
            {
                return false;
            }

            return objA.AccountId.Equals(objB.AccountId);
        }
        /// <summary>
        /// Hashes only the account ID, which is consistent with Equals. A null friend or a null
        /// AccountId makes this throw NullReferenceException.
        /// </summary>
        public int GetHashCode(Friend obj)
        {
            return obj.AccountId.GetHashCode();
        }
    }
}
