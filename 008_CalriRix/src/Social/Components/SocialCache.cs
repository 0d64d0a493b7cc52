/*
 * Holds the signed-in user's social state in memory: the friends list with each friend's presence,
 * the local user's own presence, and the incoming message topics for each friend account. Syncing
 * a new friends list takes three calls in order. GetDifferenceOfFriendsCache compares the list
 * with the cache. GetTopicsForSubscriptionManagement turns that difference into topic lists:
 * existing topics for friends who leave, and new chat and presence topics for friends who arrive.
 * UpdateCachedFriendsData then applies that UsersToUpdate to the list and the topic data. Failures
 * come back as Error values inside results rather than as exceptions, and the batch steps collect
 * all their errors before returning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalriRix.Errors;
using CalriRix.Helpers;
using CalriRix.Logging;
using CalriRix.Social.Models;

namespace CalriRix.Social.Components
{
    internal class SocialCache
    {
        private readonly Authentication.IAuthManager _authManager;
        /// <summary>
        /// Entries are matched by Friend.AccountId throughout, and AddFriendWithPresence refuses a
        /// second entry with the same id.
        /// </summary>
        private List<FriendWithPresence> _friendsWithPresence;
        private Models.Presence _localUserPresence;
        /// <summary>
        /// Holds the incoming topics for each account. It is cleared together with the friends list
        /// and pruned when a friend leaves.
        /// </summary>
        private TopicData _friendsTopicData;
        private string _logCategory = "SocialCache";

        /// <summary>
        /// Starts with empty collections and a default-constructed local presence.
        /// </summary>
        public SocialCache(CalriRix.Authentication.IAuthManager authManager)
        {
            _authManager = authManager;
            _friendsWithPresence = new List<FriendWithPresence>();
            _friendsTopicData = new TopicData();
            _localUserPresence = new Models.Presence();
        }

        /// <summary>
        /// Stores the given list and topic data by reference. A caller holding them sees every
        /// later change, including ClearCache emptying them.
        /// </summary>
        public SocialCache(CalriRix.Authentication.IAuthManager authManager, List<FriendWithPresence> friendsWithPresence, TopicData friendsTopicData, Models.Presence localUserPresence)
        {
            _authManager = authManager;
            _friendsWithPresence = friendsWithPresence;
            _friendsTopicData = friendsTopicData;
            _localUserPresence = localUserPresence;
        }

        #region Cache Management

        /// <summary>
        /// Empties the list and the topic data in place rather than replacing them, then resets the
        /// local presence to a fresh default object.
        /// </summary>
        public void ClearCache()
        {
            _friendsWithPresence.Clear();
            _friendsTopicData.Clear();
            _localUserPresence = new Models.Presence();
        }

        public Models.Presence GetCachedLocalUserPresence()
        {
            return _localUserPresence;
        }

        public string[] GetAllIncomingTopics()
        {
            return _friendsTopicData.GetAllIncomingTopics();
        }

        public bool HasCachedFriendsTopicData(string accountId)
        {
            return _friendsTopicData.ContainsKey(accountId);
        }

        /// <summary>
        /// Returns null when no entry has that account id. Ids are compared with string Equals, so
        /// case matters.
        /// </summary>
        public FriendWithPresence GetCachedFriendWithPresence(string accountId)
        {
            return _friendsWithPresence.FirstOrDefault(f => f.Friend.AccountId.Equals(accountId));
        }

        public void RemoveAccountFromCachedFriendsTopicData(string accountId)
        {
            _friendsTopicData.RemoveAccountId(accountId);
        }

        #endregion

        #region Cache Updates

        /// <summary>
        /// Stores the given object as is, without copying it. A null is refused and the old
        /// presence is kept.
        /// </summary>
        public Result<Success, Error> UpdateCachedUserPresence(Models.Presence newPresence)
        {
            if (newPresence == null)
            {
                return new NullArgumentError(_logCategory, nameof(UpdateCachedUserPresence), nameof(newPresence), "Presence is null. Unable to update user presence.");
            }

            _localUserPresence = newPresence;
            return Success.Default;
        }

        /// <summary>
        /// Validates the entry and refuses a duplicate account id. It then stores copies of the
        /// friend and the presence, so later changes to the caller's objects do not reach the
        /// cache.
        /// </summary>
        public Result<Success, Error> AddFriendWithPresence(FriendWithPresence friendWithPresence)
        {
            if (friendWithPresence == null)
            {
                return new NullArgumentError(nameof(SocialService), nameof(AddFriendWithPresence), nameof(friendWithPresence), "Failed to add friend as given FriendWithPresence object was null.");
            }

            if (friendWithPresence.Friend == null)
            {
                return new ValidationError(nameof(Friend), "Failed to add friend as given Friend object was null.");
            }

            if (friendWithPresence.Presence == null)
            {
                return new ValidationError(nameof(Presence), "Failed to add friend as given Presence object was null.");
            }

            // The duplicate check runs before any copy is made, so adding a repeat leaves the
            // cache unchanged.
            if (_friendsWithPresence.FirstOrDefault(f => f.Friend.AccountId.Equals(friendWithPresence.Friend.AccountId)) != null)
            {
                return new GenericError("Unable to add friend with presence entry as it already exists.");
            }

            var friend = friendWithPresence.Friend;
            var presence = friendWithPresence.Presence;

            // A null display name is stored as a DisplayName built from empty text.
            // AddRangeFriendsWithPresence keeps it null instead.
            var friendDisplayName = string.Empty;

            if(friend.DisplayName != null)
            {
                friendDisplayName = friend.DisplayName.ToString();
            }

            _friendsWithPresence.Add(new FriendWithPresence(new Friend(friend.AccountId, friend.FriendsSinceUtc, friend.PersonaId, new Accounts.Models.DisplayName(friendDisplayName)),
                                                            new Models.Presence(presence.AccountId, presence.PersonaId, presence.GameId, presence.PlatformStatus, presence.GameStatus, presence.Data, presence.UpdatedAtTimestamp, presence.ExpiryTimestamp)));

            return Success.Default;
        }

        /// <summary>
        /// An account id that is not cached counts as success. Only an entry that is found but that
        /// List.Remove then fails to remove gives an error.
        /// </summary>
        public Result<Success, Error> RemoveCachedFriendWithPresence(string friendAccountId)
        {
            var friendWithPresence = _friendsWithPresence.FirstOrDefault(f => f.Friend.AccountId.Equals(friendAccountId));
            if (friendWithPresence != null && _friendsWithPresence.Remove(friendWithPresence) == false)
            {
                return new GenericError("Failed to remove friend presence data. User: " + friendAccountId);
            }

            return Success.Default;
        }

        /// <summary>
        /// Example: a cache of {A, B} and friends {B, C} give removed {A} and added {C}. B is in
        /// both sets, so it appears in neither result.
        /// </summary>
        public Result<(FriendWithPresence[], FriendWithPresence[]), Error> GetDifferenceOfFriendsCache(IEnumerable<Friend> friends)
        {
            if (friends == null)
            {
                return new NullArgumentError(nameof(SocialService), nameof(GetDifferenceOfFriendsCache), nameof(friends), "Provided friends list is null. Unable to update states and data of friends.");
            }

            // Each incoming friend is wrapped with a presence from
            // SocialService.CreateFriendOfflinePresence, so added entries start with that presence
            // rather than live data.
            var friendsList = friends.Select(f => new FriendWithPresence(f, SocialService.CreateFriendOfflinePresence(f))).ToArray();
            var comparer = new CompareFriendsWithPresenceByAccountId();

            // Except uses the comparer for equality and returns distinct results, so duplicate ids
            // in either set collapse to one entry.
            var removedFriends = _friendsWithPresence.Except(friendsList, comparer).ToArray();
            var addedFriends = friendsList.Except(_friendsWithPresence, comparer).ToArray();

            return (removedFriends, addedFriends);
        }

        /// <summary>
        /// Builds the topic plan without changing the cache. The local account id and the domain id
        /// must both be non-empty because every new topic is made from them. If either is missing,
        /// the method returns at once with a single error.
        /// </summary>
        public Result<UsersToUpdate, List<Error>> GetTopicsForSubscriptionManagement(FriendWithPresence[] friendsToRemove, FriendWithPresence[] friendsToAdd)
        {
            var errors = new List<Error>();
            var accountId = _authManager.GetAccountId();
            if (string.IsNullOrEmpty(accountId))
            {
                errors.Add(new ValidationError(nameof(accountId), "AccountId null or empty. Unable to update friends state."));
                return errors;
            }

            var domainId = _authManager.GetDomainId();
            if (string.IsNullOrEmpty(domainId))
            {
                errors.Add(new ValidationError(nameof(domainId), "DomainId null or empty. Unable to update friends state."));
                return errors;
            }

            var remove = new Dictionary<FriendWithPresence, List<string>>();
            var add = new Dictionary<FriendWithPresence, List<string>>();

            // Friends who leave carry whatever topics the topic data holds for them, or an empty
            // list when there are none, so the caller can unsubscribe from exactly those.
            foreach (var friend in friendsToRemove)
            {
                var friendTopics = _friendsTopicData.GetAllIncomingMessageTopicsForAccountId(friend.Friend.AccountId);
                remove.Add(friend, new List<string>(friendTopics));
            }

            foreach (var friend in friendsToAdd)
            {
                // A friend who already has topic data is skipped with an error, because new topics
                // would clash with the existing entry.
                if (HasCachedFriendsTopicData(friend.Friend.AccountId))
                {
                    errors.Add(new GenericError("Unable to add friend topic data entry as entry already exists. Skipping topic subscriptions for account: " + friend.Friend.AccountId));
                    continue;
                }

                // The local user is the receiving side and the friend is the sender. With domain
                // "d", local user "me" and friend "f" this gives "d/me/chat/dm/f".
                var chatTopicForFriendResult = ConstructDirectMessageTopic(domainId, accountId, friend.Friend.AccountId);
                if (chatTopicForFriendResult.IsOk == false)
                {
                    errors.Add(chatTopicForFriendResult.Error);
                    continue;
                }

                // The presence topic belongs to the friend, for example "d/f/presence".
                var presenceTopicForFriendResult = ConstructPresenceTopic(domainId, friend.Friend.AccountId);
                if (presenceTopicForFriendResult.IsOk == false)
                {
                    errors.Add(presenceTopicForFriendResult.Error);
                    continue;
                }

                // Order matters: index 0 is the chat topic and index 1 is the presence topic,
                // which is the layout UpdateCachedFriendsData reads back.
                add.Add(friend, new List<string> { chatTopicForFriendResult.Value, presenceTopicForFriendResult.Value });
            }

            // A single error throws away the whole plan, including entries that were built without
            // problems.
            if (errors.Any())
            {
                return errors;
            }

            return new UsersToUpdate(remove, add);
        }

        /// <summary>
        /// Applies a plan from GetTopicsForSubscriptionManagement, doing removals first and then
        /// additions. Errors are collected per friend and the loop moves on. Changes made before an
        /// error stay in place even when the result is a failure.
        /// </summary>
        public Result<Success, List<Error>> UpdateCachedFriendsData(UsersToUpdate usersToUpdate)
        {
            var errors = new List<Error>();

            foreach (var friend in usersToUpdate.FriendsToRemove)
            {
                if (friend.Key == null)
                {
                    errors.Add(new NullArgumentError(nameof(SocialCache), nameof(UpdateCachedFriendsData), nameof(friend.Key), "FriendWithPresence is null. Unable to manage cached data for user."));
                    continue;
                }

                // Topics are dropped before the list entry. A friend with no topic data passes
                // through this call with no effect.
                RemoveAccountFromCachedFriendsTopicData(friend.Key.Friend.AccountId);

                var result = RemoveCachedFriendWithPresence(friend.Key.Friend.AccountId);
                if (result.IsOk == false)
                {
                    errors.Add(new GenericError("Unable to remove user from cached friendlist. AccountId: " + friend.Key.Friend.AccountId));
                    continue;
                }

                // Logged only after both removals have succeeded.
                LogHelper.Logger.Log(_logCategory, LogLevel.Log, "Removing user from friendlist. AccountId: " + friend.Key.Friend.AccountId);
            }

            // Every key of FriendsToAdd goes into the friends list before the checks below run for
            // each friend. A friend whose topics are then rejected is still listed. The result of
            // this call is not examined.
            AddRangeFriendsWithPresence(usersToUpdate.FriendsToAdd.Keys);

            foreach (var friend in usersToUpdate.FriendsToAdd)
            {
                if (friend.Key == null)
                {
                    errors.Add(new NullArgumentError(nameof(SocialCache), nameof(UpdateCachedFriendsData), nameof(friend.Key), "FriendWithPresence is null. Unable to manage cached data for user."));
                    continue;
                }

                // The account must not have topic data yet, because TopicData adds each type with
                // Dictionary.Add.
                if (HasCachedFriendsTopicData(friend.Key.Friend.AccountId))
                {
                    errors.Add(new GenericError("Unable to add friend topic data entry as entry already exists. Skipping topic subscriptions for account: " + friend.Key.Friend.AccountId));
                    continue;
                }

                var FriendTopics = friend.Value;

                // Exactly two topics are expected, chat then presence, matching the list built in
                // GetTopicsForSubscriptionManagement.
                if (FriendTopics.Count != 2)
                {
                    errors.Add(new GenericError("User's topic list is inaccurate. Skipping topic subscriptions for account: " + friend.Key.Friend.AccountId));
                    continue;
                }

                var chatTopic = FriendTopics[0];
                if (string.IsNullOrEmpty(chatTopic))
                {
                    errors.Add(new ValidationError("chatTopic", "Chat topic is null or empty. Skipping topic subscriptions for account: " + friend.Key.Friend.AccountId));
                    continue;
                }

                var presenceTopic = FriendTopics[1]; 
                if(string.IsNullOrEmpty(presenceTopic))
                {
                    errors.Add(new ValidationError("presenceTopic", "Presence topic is null or empty. Skipping topic subscriptions for account: " + friend.Key.Friend.AccountId));
                    continue;
                }

                var addChatTopicResult = AddIncomingTopicForFriendsTopicData(friend.Key.Friend.AccountId, TopicType.Chat, chatTopic);
                if(addChatTopicResult.IsOk == false)
                {
                    errors.Add(addChatTopicResult.Error);
                    continue;
                }

                // If this step fails, the chat topic added just above stays in the topic data.
                var addPresenceTopicResult = AddIncomingTopicForFriendsTopicData(friend.Key.Friend.AccountId, TopicType.Presence, presenceTopic);
                if(addPresenceTopicResult.IsOk == false)
                {
                    errors.Add(addPresenceTopicResult.Error);
                    continue;
                }
            }

            if(errors.Count > 0)
            {
                return errors;
            }

            return Success.Default;
        }

        /// <summary>
        /// A null topic returns false without touching the topic data. Otherwise true means some
        /// account held the topic and it was removed.
        /// </summary>
        public bool RemoveFriendTopic(string topicToRemove)
        {
            if (topicToRemove == null)
                return false;

            return _friendsTopicData.RemoveTopic(topicToRemove);
        }

        #endregion

        #region Helpers

        private Result<Success, Error> AddIncomingTopicForFriendsTopicData(string accountId, TopicType topicType, string incomingTopic)
        {
            // Checks for empty ids and topics before anything is written to the topic data.
            if (string.IsNullOrEmpty(accountId))
            {
                return new ValidationError(nameof(accountId), "AccountId is null or empty. Unable to add topic data.");
            }

            // Rejects enum values that sort before Chat or after Presence, such as a cast integer
            // that names no member in that span.
            if (topicType < TopicType.Chat || topicType > TopicType.Presence)
            {
                return new ValidationError(nameof(topicType), "Invalid topic type. Unable to add topic data.");
            }

            if (string.IsNullOrEmpty(incomingTopic))
            {
                return new ValidationError(nameof(incomingTopic), "Topic is null or empty. Unable to add topic data.");
            }

            _friendsTopicData.AddIncomingTopicForAccountId(accountId, topicType, incomingTopic);
            return Success.Default;
        }

        /// <summary>
        /// Copies each entry into the list. A null display name stays null, and a null presence is
        /// replaced by SocialService.CreateFriendOfflinePresence for that friend. No duplicate
        /// check is made here.
        /// </summary>
        private Result<Success, Error> AddRangeFriendsWithPresence(IEnumerable<FriendWithPresence> friendsWithPresence)
        {
            if (friendsWithPresence == null)
            {
                return new NullArgumentError(nameof(SocialService), nameof(AddRangeFriendsWithPresence), nameof(friendsWithPresence), "Argument is null. Unable to add friendsWithPresence.");
            }

            if (friendsWithPresence.Any())
            {
                _friendsWithPresence.AddRange(friendsWithPresence.Select(f => new FriendWithPresence(
                    new Friend(
                        f.Friend.AccountId,
                        f.Friend.FriendsSinceUtc,
                        f.Friend.PersonaId,
                        f.Friend.DisplayName == null ? null : new Accounts.Models.DisplayName(f.Friend.DisplayName.ToString())),
                    f.Presence == null ? SocialService.CreateFriendOfflinePresence(f.Friend) : new Models.Presence(f.Presence.AccountId, f.Presence.PersonaId, f.Presence.GameId, f.Presence.PlatformStatus, f.Presence.GameStatus, f.Presence.Data, f.Presence.UpdatedAtTimestamp, f.Presence.ExpiryTimestamp))
                    ));
            }

            return Success.Default;
        }

        // format: domain uuid/receiving user uuid/chat/dm/sending user uuid

        private Result<string, Error> ConstructDirectMessageTopic(string domainId, string receivingAccountId, string sendingAccountId)
        {
            // All three ids must be non-empty; they are joined with slashes in the layout noted
            // above.
            if (string.IsNullOrEmpty(domainId))
            {
                return new ValidationError(nameof(domainId), "DomainId is null or empty. Unable to construct topic.");
            }

            if (string.IsNullOrEmpty(receivingAccountId))
            {
                return new ValidationError(nameof(receivingAccountId), "AccountId is null or empty. Unable to construct topic.");
            }

            if (string.IsNullOrEmpty(sendingAccountId))
            {
                return new ValidationError(nameof(sendingAccountId), "AccountId is null or empty. Unable to construct topic.");
            }

            return domainId + "/" + receivingAccountId + "/chat/dm/" + sendingAccountId;
        }

        // format: domain uuid/user uuid/presence

        private Result<string, Error> ConstructPresenceTopic(string domainId, string accountId)
        {
            // Both parts must be non-empty; they are joined in the layout noted above.
            if (string.IsNullOrEmpty(domainId))
            {
                return new ValidationError(nameof(domainId), "DomainId is null or empty. Unable to construct topic.");
            }

            if (string.IsNullOrEmpty(accountId))
            {
                return new ValidationError(nameof(accountId), "AccountId is null or empty. Unable to construct topic.");
            }

            return domainId + "/" + accountId + "/presence";
        }

        #endregion
    }

    /// <summary>
    /// Carries the plan from GetTopicsForSubscriptionManagement to UpdateCachedFriendsData. Each
    /// dictionary maps a friend entry to its topics: the existing topics for removal, and the new
    /// chat and presence pair for addition.
    /// </summary>
    internal struct UsersToUpdate
    {
        private readonly Dictionary<FriendWithPresence, List<string>> _friendsToRemove;
        private readonly Dictionary<FriendWithPresence, List<string>> _friendsToAdd;
        private List<FriendWithPresence> _usersWithFailures;

        public readonly Dictionary<FriendWithPresence, List<string>> FriendsToRemove
        {
            get { return _friendsToRemove; }
        }

        public readonly Dictionary<FriendWithPresence, List<string>> FriendsToAdd
        {
            get { return _friendsToAdd; }
        }

        /// <summary>
        /// Unlike the two dictionaries, this can be replaced after construction. The two-argument
        /// constructor leaves it null.
        /// </summary>
        public List<FriendWithPresence> UsersWithFailures { readonly get { return _usersWithFailures; } set { _usersWithFailures = value; } }

        public UsersToUpdate(Dictionary<FriendWithPresence, List<string>> friendsToRemove, Dictionary<FriendWithPresence, List<string>> friendsToAdd)
        {
            _usersWithFailures = null;
            _friendsToRemove = friendsToRemove;
            _friendsToAdd = friendsToAdd;
        }

        public UsersToUpdate(Dictionary<FriendWithPresence, List<string>> friendsToRemove, Dictionary<FriendWithPresence, List<string>> friendsToAdd, List<FriendWithPresence> usersWithFailures)
        {
            _friendsToRemove = friendsToRemove;
            _friendsToAdd = friendsToAdd;
            _usersWithFailures = usersWithFailures;
        }
    }
}
