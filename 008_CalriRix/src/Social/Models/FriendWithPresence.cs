/*
 * Pairs a Friend with its Presence. It adds a comparer that matches entries by Friend.AccountId
 * and offers overloads across Friend and FriendWithPresence, so a plain friend can be matched
 * against a friend-with-presence in either order. Null and empty rules are the same in every
 * overload.
 */
using System;
using System.Collections.Generic;
using CalriRix.Accounts.Models;
using Newtonsoft.Json;

namespace CalriRix.Social.Models
{
    public class FriendWithPresence
    {
        public Friend Friend { get; }
        public Presence Presence { get; }

        /// <summary>
        /// Gives a Friend with an empty account ID and a null Presence.
        /// </summary>
        public FriendWithPresence()
        : this(new Friend(), null) { }

        public FriendWithPresence(Friend friend, Presence presence)
        {
            this.Friend = friend;
            this.Presence = presence;
        }
    }

    internal sealed class CompareFriendsWithPresenceByAccountId : IEqualityComparer<FriendWithPresence>
    {
        public bool Equals(FriendWithPresence objA, FriendWithPresence objB)
        {
            if (objA == null || objB == null || objA.Friend == null || objB.Friend == null)
            {
                return false;
            }

            // Null or empty account IDs never compare equal, even when both are empty.
            if (string.IsNullOrEmpty(objA.Friend.AccountId) || string.IsNullOrEmpty(objB.Friend.AccountId))
            {
                return false;
            }

            return objA.Friend.AccountId.Equals(objB.Friend.AccountId);
        }

        /// <summary>
        /// The mixed-type overloads are not part of the IEqualityComparer interface. They are
        /// called directly to compare a Friend with a FriendWithPresence, in either order.
        /// </summary>
        public bool Equals(Friend objA, FriendWithPresence objB)
        {
            if (objA == null || objB == null || objB.Friend == null)
            {
                return false;
            }

            if (string.IsNullOrEmpty(objA.AccountId) || string.IsNullOrEmpty(objB.Friend.AccountId))
            {
                return false;
            }

            return objA.AccountId.Equals(objB.Friend.AccountId);
        }

        public bool Equals(FriendWithPresence objA, Friend objB)
        {
            if (objA == null || objB == null || objA.Friend == null)
            {
                return false;
            }

            if (string.IsNullOrEmpty(objA.Friend.AccountId) || string.IsNullOrEmpty(objB.AccountId))
            {
                return false;
            }

            return objA.Friend.AccountId.Equals(objB.AccountId);
        }

        public bool Equals(Friend objA, Friend objB)
        {
            if (objA == null || objB == null)
            {
                return false;
            }

            if (string.IsNullOrEmpty(objA.AccountId) || string.IsNullOrEmpty(objB.AccountId))
            {
                return false;
            }

            return objA.AccountId.Equals(objB.AccountId);
        }

        public int GetHashCode(FriendWithPresence obj)
        {
            if (obj == null || obj.Friend == null)
            {
                // For a null item or a null Friend, this falls back to the comparer instance's own
                // hash code, so all such items hash alike.
                return GetHashCode();
            }

            // A Friend whose AccountId is null makes this throw.
            return obj.Friend.AccountId.GetHashCode();
        }

        public int GetHashCode(Friend obj)
        {
            if (obj == null)
            {
                return GetHashCode();
            }

            return obj.AccountId.GetHashCode();
        }
    }
}
