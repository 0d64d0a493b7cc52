/*
 * Client side of the social features: REST calls made through one ServiceHttpClient, plus a
 * message bus connection that pushes events to this client. A login stops any old bus, connects,
 * subscribes the user's notifications topic, then runs RefreshFriends. RefreshFriends diffs the
 * server's friends list against SocialCache and unsubscribes or subscribes per-friend topics to
 * match. Bus messages are dispatched by their type field either into public events or into another
 * refresh. Every cache access is taken under lock(_cache), and refreshes run one at a time behind
 * a semaphore. Logout, revoked access and shutdown all stop the bus and clear the cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using CalriRix.Accounts.Events;
using CalriRix.Accounts.Models;
using CalriRix.Authentication;
using CalriRix.Client;
using CalriRix.Config;
using CalriRix.Errors;
using CalriRix.Helpers;
using CalriRix.Logging;
using CalriRix.Social.Components;
using CalriRix.Social.Events;
using CalriRix.Social.Models;
using CalriRix.Social.Models.Requests;
using CalriRix.Social.Models.Requests.Invites;
using CalriRix.Social.Models.Responses;
using CalriRix.Social.Models.Responses.Invites;
using CalriRix.Social.VelvoNia;
using CalriRix.Social.VelvoNia.Components;
using CalriRix.Social.VelvoNia.Config;
using CalriRix.Social.VelvoNia.Events;
using Newtonsoft.Json;

namespace CalriRix.Social
{
    /// <summary>
    /// Friends, invites, blocks, presence and messages. Requests go over REST with the user's bearer
    /// token; what others do reaches this client over the message bus: direct messages and presence
    /// on per-friend topics, invites, friendship changes and game messages on the user's own
    /// notifications topic.
    /// </summary>
    public class SocialService : ISocialService
    {
        /// <summary>
        /// Paths handed to ServiceHttpClient. The display-name and direct-message paths end in a
        /// slash because an escaped name or account id is appended to them.
        /// </summary>
        private const string FriendsEndpoint = "social/v1/friends";
        private const string ProfilesQueryEndpoint = "social/v1/profiles/query";
        private const string ProfileByDisplayNameEndpoint = "social/v1/profiles/displayname/";
        private const string PresenceEndpoint = "social/v1/presence";
        private const string PresenceQueryEndpoint = "social/v1/presence/query";
        private const string InvitesEndpoint = "social/v1/invites";
        private const string BlocksEndpoint = "social/v1/blocks";
        private const string SocialModeEndpoint = "social/v1/socialmode";
        private const string DirectMessageEndpoint = "social/v1/chat/dm/";
        private const string GameMessageEndpoint = "social/v1/gamemessages";

        // Values of the "type" field of the messages the bus delivers.
        internal const string DirectMessageType = "directMessage";
        internal const string PresenceType = "presence";
        internal const string FriendInviteReceivedType = "friendInviteReceived";
        internal const string FriendInviteRevokedType = "friendInviteRevoked";
        internal const string FriendAddedType = "friendAdded";
        internal const string FriendRemovedType = "friendRemoved";
        internal const string GameMessageType = "gameMessage";

        // Accounts per profile or presence query.
        private const int QueryChunkSize = 100;

        private readonly string _logCategory = "SocialService";
        private readonly IBaseConfiguration _config;
        private readonly IAccessTokenProvider _tokenProvider;
        private readonly IAuthManager _authManager;
        private readonly ServiceHttpClient _http;
        /// <summary>
        /// Also serves as the lock object. Every cache read and write in this class happens inside
        /// lock(_cache), and no lock is held across an await.
        /// </summary>
        private readonly SocialCache _cache;
        /// <summary>
        /// One slot, so only one RefreshFriends runs at a time. Without it, two overlapping
        /// refreshes could diff against the same cache state and subscribe the same topics twice.
        /// The semaphore is not reentrant.
        /// </summary>
        private readonly SemaphoreSlim _friendsGate = new SemaphoreSlim(1, 1);
        /// <summary>
        /// The current bus, null when none is running. It is copied to a local before use because
        /// StopMessageBus can null the field between awaits.
        /// </summary>
        private VelvoNiaService _velvoNia;

        public event EventHandler<FriendInviteSentEventArgs> OnOutgoingFriendInviteSent;
        public event EventHandler<IncomingFriendInviteReceivedEventArgs> OnIncomingFriendInviteReceived;
        public event EventHandler<FriendInviteRevokedEventArgs> OnIncomingFriendInviteRevoked;
        public event EventHandler<FriendInviteRemovedEventArgs> OnFriendInviteRemoved;
        public event EventHandler<FriendAddedEventArgs> OnFriendAdded;
        public event EventHandler<FriendRemovedEventArgs> OnFriendRemoved;
        public event EventHandler<BlockAddedEventArgs> OnBlockAdded;
        public event EventHandler<BlockRemovedEventArgs> OnBlockRemoved;
        public event EventHandler<PresenceUpdateReceivedEventArgs> OnFriendPresenceUpdateReceived;
        public event EventHandler<DirectMessageReceivedEventArgs> OnDirectMessageReceived;
        public event EventHandler<GameMessageReceivedEventArgs> OnGameMessageReceived;

        public SocialService(IBaseConfiguration config, IAccessTokenProvider tokenProvider, IAuthManager authManager, IHttpResultFactory httpResultFactory)
        {
            _config = config;
            _tokenProvider = tokenProvider;
            _authManager = authManager;
            // Built once here and shared by every REST call in this class.
            _http = new ServiceHttpClient(config, tokenProvider, httpResultFactory);
            _cache = new SocialCache(authManager);
        }

        /// <summary>
        /// True once the message bus connection of the signed-in user is up.
        /// </summary>
        public bool IsMessageBusConnected { get; private set; }

        /// <summary>
        /// Fallback for friends the presence query returned nothing for: Offline, empty status
        /// strings, null data, and both timestamps at the Unix epoch.
        /// </summary>
        public static Presence CreateFriendOfflinePresence(Friend friend)
        {
            return new Presence(friend.AccountId, friend.PersonaId, string.Empty, PlatformStatus.Offline, string.Empty, null, DateTime.UnixEpoch, DateTime.UnixEpoch);
        }

        #region Session

        /// <summary>
        /// Opens the message bus as the signed-in user (waiting up to the connection timeout),
        /// subscribes the notifications topic, then loads the friends and their topics.
        /// </summary>
        internal async Task Accounts_LoginEvent(LoginSuccessfulEvent e)
        {
            // Tears down any earlier bus first, so a repeated login never leaves two connections
            // feeding MessageBus_MessageReceived.
            await StopMessageBus();

            var accountId = _authManager.GetAccountId();
            var domainId = _authManager.GetDomainId();
            var velvoNiaConfig = CreateVelvoNiaConfig();
            var velvoNia = new VelvoNiaService(velvoNiaConfig);
            // Continuations run asynchronously, so the bus's connect callback does not run the
            // rest of this method inline.
            var connected = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            // TrySetResult lets only the first connect or failure settle the wait; later ones are
            // ignored instead of throwing.
            velvoNia.OnConnected += (s, a) => connected.TrySetResult(true);
            velvoNia.OnConnectionFailed += (s, a) => connected.TrySetResult(false);
            // Only a disconnect clears the flag. A later OnConnected only touches the already
            // settled completion source, so after a drop the flag stays false until the next login
            // sets it.
            velvoNia.OnDisconnected += (s, a) => IsMessageBusConnected = false;
            velvoNia.OnMessageReceived += MessageBus_MessageReceived;
            // Stored before starting, so a logout arriving during the connect can find and dispose
            // this bus.
            _velvoNia = velvoNia;

            var started = await velvoNia.StartMaintainedConnectionAsync(domainId, accountId, _tokenProvider);
            // On a failed start the method stops here: no notifications topic and no friends load.
            // The field keeps this bus until the next stop.
            if (!started.IsOk)
            {
                LogHelper.Logger.Log(_logCategory, LogLevel.Error, started.Error.Message);
                return;
            }

            // Waits at most ConnectionTimeout. If the delay wins WhenAny, or the bus reports
            // failure, the error is logged and the login carries on without setting the flag.
            var timeout = Task.Delay(velvoNiaConfig.ConnectionTimeout);
            // Result is read only after WhenAny has shown connected.Task finished, so it cannot
            // block.
            if (await Task.WhenAny(connected.Task, timeout) != connected.Task || !connected.Task.Result)
            {
                LogHelper.Logger.Log(_logCategory, LogLevel.Error, "The message bus did not connect; it keeps retrying in the background.");
            }
            else
            {
                IsMessageBusConnected = true;
            }

            // Runs even when the connect wait timed out. The topic looks like
            // "d1/a1/notifications" for domain d1 and account a1.
            var subscribed = await velvoNia.SubscribeAsync(NotificationsTopic(domainId, accountId), QualityOfService.AtLeastOnce);
            if (!subscribed.IsOk)
            {
                LogHelper.Logger.Log(_logCategory, LogLevel.Error, subscribed.Error.Message);
            }

            // Has to come after _velvoNia is set, because RefreshFriends subscribes each friend's
            // topics through that field.
            var friends = await RefreshFriends();
            if (!friends.IsOk)
            {
                LogHelper.Logger.Log(_logCategory, LogLevel.Error, "Unable to load friends: " + friends.Error.Message);
            }
        }

        internal Task Accounts_LogoutEvent(LogoutEvent e)
        {
            return EndSession();
        }

        /// <summary>
        /// Logout, revoked access and ShutdownService all share EndSession.
        /// </summary>
        internal Task Accounts_AccessRevokedEvent(EventArgs e)
        {
            return EndSession();
        }

        public Task ShutdownService()
        {
            return EndSession();
        }

        private async Task EndSession()
        {
            await StopMessageBus();
            // Cleared only after the bus is gone, so no message handled by the old bus refills the
            // cache.
            lock (_cache)
            {
                _cache.ClearCache();
            }
        }

        private async Task StopMessageBus()
        {
            // The field is taken and nulled before the await, so other code sees no bus while
            // disposal runs. The flag is cleared even when no bus existed.
            var velvoNia = _velvoNia;
            _velvoNia = null;
            IsMessageBusConnected = false;
            if (velvoNia != null)
            {
                // Unhooked before disposal, so the closing connection stops feeding messages into
                // this service.
                velvoNia.OnMessageReceived -= MessageBus_MessageReceived;
                await velvoNia.DisposeAsync();
            }
        }

        /// <summary>
        /// BaseVelvoNiaUrl is the broker host, optionally followed by ":port".
        /// </summary>
        private VelvoNiaConfig CreateVelvoNiaConfig()
        {
            var velvoNiaConfig = new VelvoNiaConfig { Url = _config.BaseVelvoNiaUrl };
            var separator = _config.BaseVelvoNiaUrl.LastIndexOf(':');
            // separator > 0 ignores a colon in first position, which would leave an empty host.
            if (separator > 0 && int.TryParse(_config.BaseVelvoNiaUrl.Substring(separator + 1), out var port))
            {
                velvoNiaConfig.Url = _config.BaseVelvoNiaUrl.Substring(0, separator);
                velvoNiaConfig.Port = port;
            }

            return velvoNiaConfig;
        }

        private static string NotificationsTopic(string domainId, string accountId)
        {
            return domainId + "/" + accountId + "/notifications";
        }

        #endregion

        #region Friends

        public async Task<Result<IEnumerable<Friend>, Error>> GetFriends()
        {
            // The server returns friends by account id. FillIdentities then sets persona id and
            // display name on these same objects before they are returned.
            var response = await _http.UserJson<GetFriendsListResponse>(HttpMethod.Get, FriendsEndpoint);
            if (!response.IsOk)
            {
                return response.Error;
            }

            // A missing list becomes empty, in which case FillIdentities sends no profile query at
            // all.
            var friends = response.Value.Friends?.ToList() ?? new List<Friend>();
            var filled = await FillIdentities(friends);
            // A profile lookup failure fails the whole call, even though the friends list itself
            // was fetched.
            return filled.IsOk ? friends : filled.Error;
        }

        public async Task<Result<IEnumerable<FriendWithPresence>, Error>> GetFriendsWithPresence()
        {
            var friends = await GetFriends();
            if (!friends.IsOk)
            {
                return friends.Error;
            }

            // Queried in chunks of QueryChunkSize; for example 250 friends take three POSTs.
            var presences = await QueryPresences(friends.Value.Select(f => f.AccountId));
            if (!presences.IsOk)
            {
                return presences.Error;
            }

            // Friends absent from the map, including accounts the server refused, get the offline
            // fallback.
            return friends.Value.Select(f => new FriendWithPresence(f, presences.Value.TryGetValue(f.AccountId, out var p) ? p : CreateFriendOfflinePresence(f))).ToList();
        }

        public async Task<Result<Success, Error>> RemoveFriend(Friend friend)
        {
            // After a successful delete, the refresh updates the cache and topics and raises
            // OnFriendRemoved. A refresh failure is returned even though the server already
            // removed the friend.
            var removed = await _http.UserSuccess(HttpMethod.Delete, FriendsEndpoint + "/" + Uri.EscapeDataString(friend.AccountId));
            if (!removed.IsOk)
            {
                return removed.Error;
            }

            var refreshed = await RefreshFriends();
            return refreshed.IsOk ? Success.Default : refreshed.Error;
        }

        public Task<Result<Success, Error>> RemoveFriend(FriendWithPresence friend)
        {
            return RemoveFriend(friend.Friend);
        }

        public async Task<Result<FriendWithPresence, Error>> GetFriendPresence(Friend friend)
        {
            // A single-account presence query; a missing entry falls back to offline.
            var presences = await QueryPresences(new[] { friend.AccountId });
            if (!presences.IsOk)
            {
                return presences.Error;
            }

            return new FriendWithPresence(friend, presences.Value.TryGetValue(friend.AccountId, out var p) ? p : CreateFriendOfflinePresence(friend));
        }

        /// <summary>
        /// Reloads the friends list and brings the cache and the bus subscriptions in line with it:
        /// removed friends lose their topics, added friends get their chat and presence topics, and
        /// OnFriendRemoved/OnFriendAdded are raised. Returns the friends added.
        /// </summary>
        private async Task<Result<FriendWithPresence[], Error>> RefreshFriends()
        {
            // Held across every await below, including the bus calls and event raising, so
            // handlers run while the gate is taken.
            await _friendsGate.WaitAsync();
            try
            {
                var friends = await GetFriends();
                if (!friends.IsOk)
                {
                    return friends.Error;
                }

                UsersToUpdate usersToUpdate;
                lock (_cache)
                {
                    // Compares the fetched list with the cached friends and splits it into removed
                    // and added friends.
                    var difference = _cache.GetDifferenceOfFriendsCache(friends.Value);
                    if (!difference.IsOk)
                    {
                        return difference.Error;
                    }

                    var (removed, added) = difference.Value;
                    // Maps each removed or added friend to the topics to drop or take. Errors come
                    // back as a list and are joined into one.
                    var topics = _cache.GetTopicsForSubscriptionManagement(removed, added);
                    if (!topics.IsOk)
                    {
                        return JoinErrors(topics.Error);
                    }

                    usersToUpdate = topics.Value;
                    // A failed cache update is only logged. Subscriptions and events still follow
                    // from the computed diff.
                    var updated = _cache.UpdateCachedFriendsData(usersToUpdate);
                    if (!updated.IsOk)
                    {
                        LogHelper.Logger.Log(_logCategory, LogLevel.Error, JoinErrors(updated.Error).Message);
                    }
                }

                // Bus calls run outside the lock. With no bus, for example after a failed start,
                // the cache still changes but no topics are touched.
                var velvoNia = _velvoNia;
                var oldTopics = usersToUpdate.FriendsToRemove.Values.SelectMany(t => t).ToList();
                if (velvoNia != null && oldTopics.Count > 0)
                {
                    await velvoNia.UnsubscribeAsync(oldTopics);
                }

                var newTopics = usersToUpdate.FriendsToAdd.Values.SelectMany(t => t).ToList();
                if (velvoNia != null && newTopics.Count > 0)
                {
                    var subscribed = await velvoNia.SubscribeAsync(newTopics, QualityOfService.AtLeastOnce);
                    if (!subscribed.IsOk)
                    {
                        // Dropped from the cache so the topics are not taken as live.
                        LogHelper.Logger.Log(_logCategory, LogLevel.Error, subscribed.Error.Message);
                        lock (_cache)
                        {
                            newTopics.ForEach(topic => _cache.RemoveFriendTopic(topic));
                        }
                    }
                }

                // Raised after the topics are handled and still inside the gate: removals first,
                // then additions.
                foreach (var friend in usersToUpdate.FriendsToRemove.Keys)
                {
                    OnFriendRemoved?.Invoke(this, new FriendRemovedEventArgs(friend.Friend.AccountId));
                }

                foreach (var friend in usersToUpdate.FriendsToAdd.Keys)
                {
                    OnFriendAdded?.Invoke(this, new FriendAddedEventArgs(friend.Friend));
                }

                // Returned so AcceptFriendInvite can pick up the friend that the accept produced.
                return usersToUpdate.FriendsToAdd.Keys.ToArray();
            }
            finally
            {
                _friendsGate.Release();
            }
        }

        #endregion

        #region Invites

        public async Task<Result<IEnumerable<IncomingFriendInvite>, Error>> GetIncomingFriendInvites()
        {
            var response = await _http.UserJson<GetIncomingFriendInvitesResponse>(HttpMethod.Get, InvitesEndpoint + "/incoming");
            if (!response.IsOk)
            {
                return response.Error;
            }

            // Same null-list handling and identity fill as GetFriends.
            var invites = response.Value.Invites?.ToList() ?? new List<IncomingFriendInvite>();
            var filled = await FillIdentities(invites);
            return filled.IsOk ? invites : filled.Error;
        }

        public async Task<Result<IEnumerable<OutgoingFriendInvite>, Error>> GetOutgoingFriendInvites()
        {
            var response = await _http.UserJson<GetOutgoingFriendInvitesResponse>(HttpMethod.Get, InvitesEndpoint + "/outgoing");
            return response.IsOk ? Result(response.Value.Invites ?? Enumerable.Empty<OutgoingFriendInvite>()) : response.Error;
        }

        public Task<Result<FriendRequestReference, Error>> SendFriendInviteWithDisplayName(DisplayName displayName)
        {
            // Each overload chooses the path segment and request body, and passes on only the
            // identifier it has, so the sent event records the receiver as it was given.
            return SendFriendInvite("displayname", new FriendInviteWithDisplayNameRequest(displayName), null, null, displayName, null);
        }

        public Task<Result<FriendRequestReference, Error>> SendFriendInviteWithEmail(Email email)
        {
            return SendFriendInvite("email", new FriendInviteWithEmailRequest(email), null, null, null, email);
        }

        public Task<Result<FriendRequestReference, Error>> SendFriendInviteWithAccountId(string accountId)
        {
            return SendFriendInvite("account", new FriendInviteWithAccountIdRequest(accountId), accountId, null, null, null);
        }

        public Task<Result<FriendRequestReference, Error>> SendFriendInviteWithPersonaId(string personaId)
        {
            return SendFriendInvite("persona", new FriendInviteWithPersonaIdRequest(personaId), null, personaId, null, null);
        }

        /// <summary>
        /// When the receiver had already invited this user the server makes them friends at once
        /// and answers with the friendship instead of a pending invite.
        /// </summary>
        private async Task<Result<FriendRequestReference, Error>> SendFriendInvite(string receiverKind, object request, string accountId, string personaId, DisplayName displayName, Email email)
        {
            // POST to a path such as "social/v1/invites/email", one per kind of receiver.
            var response = await _http.UserJson<FriendInviteResponse>(HttpMethod.Post, InvitesEndpoint + "/" + receiverKind, request);
            if (!response.IsOk)
            {
                return response.Error;
            }

            var invite = response.Value.FriendInvite;
            // An answer holding a friend with an account id means the invite became a friendship.
            // The refresh then raises OnFriendAdded instead of OnOutgoingFriendInviteSent.
            if (response.Value.Friend != null && !string.IsNullOrEmpty(response.Value.Friend.AccountId))
            {
                var refreshed = await RefreshFriends();
                if (!refreshed.IsOk)
                {
                    return refreshed.Error;
                }
            }
            else
            {
                // Missing fields fall back: no invite leaves the id null, and no creation time
                // uses the current UTC time.
                OnOutgoingFriendInviteSent?.Invoke(this, new FriendInviteSentEventArgs(new OutgoingFriendInvite(invite?.InviteId, invite?.CreatedAtUtc ?? DateTime.UtcNow, accountId, personaId, displayName, email)));
            }

            // When the answer has no invite, the reference carries an empty id.
            return new FriendRequestReference(invite?.InviteId ?? string.Empty);
        }

        public async Task<Result<Success, Error>> RevokeFriendInvite(FriendRequestReference requestReference)
        {
            // The invite id is escaped into the path; a removal event is raised only on success.
            var result = await _http.UserSuccess(HttpMethod.Delete, InvitesEndpoint + "/" + Uri.EscapeDataString(requestReference.InviteId));
            if (result.IsOk)
            {
                OnFriendInviteRemoved?.Invoke(this, new FriendInviteRemovedEventArgs(requestReference));
            }

            return result;
        }

        public async Task<Result<Success, Error>> DeclineFriendInvite(FriendRequestReference requestReference)
        {
            // Declining is a POST to the invite's "/decline" path. On success it raises the same
            // removal event as a revoke.
            var result = await _http.UserSuccess(HttpMethod.Post, InvitesEndpoint + "/" + Uri.EscapeDataString(requestReference.InviteId) + "/decline");
            if (result.IsOk)
            {
                OnFriendInviteRemoved?.Invoke(this, new FriendInviteRemovedEventArgs(requestReference));
            }

            return result;
        }

        public async Task<Result<FriendWithPresence, Error>> AcceptFriendInvite(FriendRequestReference requestReference)
        {
            var accepted = await _http.UserJson<AcceptedFriendInvite>(HttpMethod.Post, InvitesEndpoint + "/" + Uri.EscapeDataString(requestReference.InviteId) + "/accept");
            if (!accepted.IsOk)
            {
                return accepted.Error;
            }

            // Every id in RemovedInviteIDs raises OnFriendInviteRemoved before the friends are
            // reloaded; a missing list raises none.
            foreach (var removedInvite in accepted.Value.RemovedInviteIDs ?? Enumerable.Empty<FriendRequestReference>())
            {
                OnFriendInviteRemoved?.Invoke(this, new FriendInviteRemovedEventArgs(removedInvite));
            }

            var added = await RefreshFriends();
            if (!added.IsOk)
            {
                return added.Error;
            }

            // If the refresh adds no one, for example because an earlier refresh already cached
            // this friend, a generic error is returned.
            var friend = added.Value.FirstOrDefault();
            if (friend == null)
            {
                return new GenericError("The invite was accepted but no new friend was found.");
            }

            var presence = await GetFriendPresence(friend.Friend);
            // If the presence lookup fails, the friend is returned as the refresh produced it.
            return presence.IsOk ? presence.Value : friend;
        }

        #endregion

        #region Blocks

        public async Task<Result<IEnumerable<BlockedUser>, Error>> GetBlockedUsers(GetBlockListRequest request)
        {
            // SinceUtc uses the round-trip "o" format and is escaped, because that text holds
            // colons and may hold a plus sign.
            var query = $"?limit={request.Limit}&since={Uri.EscapeDataString(request.SinceUtc.ToString("o"))}";
            var response = await _http.UserJson<GetBlockListResponse>(HttpMethod.Get, BlocksEndpoint + query);
            if (!response.IsOk)
            {
                return response.Error;
            }

            // Each block keeps its BlockID and BlockedAccountID; a missing list gives an empty
            // result.
            var blocked = (response.Value.Blocks ?? Enumerable.Empty<BlockUserResponse>()).Select(b => new BlockedUser(b.BlockID, b.BlockedAccountID)).ToList();
            var filled = await FillIdentities(blocked);
            return filled.IsOk ? blocked : filled.Error;
        }

        /// <summary>
        /// Blocking also ends a friendship with that user, so the friends are reloaded.
        /// </summary>
        public async Task<Result<BlockedUser, Error>> BlockUser(BlockUserRequest blockRequest)
        {
            var response = await _http.UserJson<BlockUserResponse>(HttpMethod.Post, BlocksEndpoint, blockRequest);
            if (!response.IsOk)
            {
                return response.Error;
            }

            var blocked = new BlockedUser(response.Value.BlockID, response.Value.BlockedAccountID);
            // The fill result is not checked, so the block is returned even if its identity fields
            // stayed unset.
            await FillIdentities(new[] { blocked });
            OnBlockAdded?.Invoke(this, new BlockAddedEventArgs(blocked));
            // The refresh result is not checked; the returned block does not depend on it.
            await RefreshFriends();
            return blocked;
        }

        public async Task<Result<Success, Error>> UnblockUser(BlockedUser blockedUser)
        {
            var result = await _http.UserSuccess(HttpMethod.Delete, BlocksEndpoint + "/" + Uri.EscapeDataString(blockedUser.BlockId));
            if (result.IsOk)
            {
                OnBlockRemoved?.Invoke(this, new BlockRemovedEventArgs(blockedUser.BlockId));
            }

            return result;
        }

        #endregion

        #region Presence and social mode

        public async Task<Result<Presence, Error>> GetPresence()
        {
            // After each successful read or write, the user's own presence is cached under the
            // lock.
            var response = await _http.UserJson<Presence>(HttpMethod.Get, PresenceEndpoint);
            if (response.IsOk)
            {
                lock (_cache)
                {
                    _cache.UpdateCachedUserPresence(response.Value);
                }
            }

            return response;
        }

        /// <summary>
        /// With the defaults, the call publishes Offline with an empty game status, no data and no
        /// expiry.
        /// </summary>
        public async Task<Result<Presence, Error>> UpdatePresence(PlatformStatus platformStatus = PlatformStatus.Offline, string gameStatus = "", object? userData = null, DateTime? expiryTimestamp = null)
        {
            var request = new UpdatePresenceRequest(platformStatus, gameStatus, userData, expiryTimestamp);
            var response = await _http.UserJson<Presence>(HttpMethod.Put, PresenceEndpoint, request);
            if (response.IsOk)
            {
                lock (_cache)
                {
                    _cache.UpdateCachedUserPresence(response.Value);
                }
            }

            return response;
        }

        public async Task<Result<SocialMode, Error>> GetSocialMode()
        {
            var response = await _http.UserJson<SocialModeResponse>(HttpMethod.Get, SocialModeEndpoint);
            return response.IsOk ? response.Value.SocialMode : response.Error;
        }

        public Task<Result<Success, Error>> UpdateSocialMode(SocialMode socialMode)
        {
            return _http.UserSuccess(HttpMethod.Put, SocialModeEndpoint, new UpdateSocialModeRequest(socialMode));
        }

        /// <summary>
        /// Presence of the given accounts by account id; accounts the server refuses are logged and
        /// left out.
        /// </summary>
        private async Task<Result<Dictionary<string, Presence>, Error>> QueryPresences(IEnumerable<string> accountIds)
        {
            var presences = new Dictionary<string, Presence>();
            // A failed chunk returns its error and discards the presences gathered so far. A
            // repeated account keeps the last presence seen.
            foreach (var chunk in accountIds.Chunk(QueryChunkSize))
            {
                var response = await _http.UserJson<GetMultiPresenceResponse>(HttpMethod.Post, PresenceQueryEndpoint, new { accountIDs = chunk });
                if (!response.IsOk)
                {
                    return response.Error;
                }

                foreach (var presence in response.Value.Presences ?? Enumerable.Empty<Presence>())
                {
                    presences[presence.AccountId] = presence;
                }

                foreach (var failure in response.Value.Failures ?? Enumerable.Empty<PresenceRequestFailure>())
                {
                    // Refused accounts are only warned about, so callers find them missing and
                    // fall back to offline.
                    LogHelper.Logger.Log(_logCategory, LogLevel.Warning, $"No presence for {failure.AccountId}: {failure.ErrorMessage}");
                }
            }

            return presences;
        }

        #endregion

        #region Messages and profiles

        public Task<Result<Success, Error>> SendDirectChatMessage(Friend friend, string directMessage)
        {
            // The friend's account id goes in the path and the sender's own id goes in the body.
            var request = new ChatDirectMessageRequest(_authManager.GetAccountId(), directMessage);
            return _http.UserSuccess(HttpMethod.Post, DirectMessageEndpoint + Uri.EscapeDataString(friend.AccountId), request);
        }

        /// <summary>
        /// One POST per recipient. Failures are collected while the others are still sent; for
        /// example three recipients with one failure return a one-item list.
        /// </summary>
        public async Task<Result<Success, List<Error>>> SendGameMessage(IEnumerable<string> recipientPersonaIds, GameMessage customGameMessage)
        {
            var errors = new List<Error>();
            foreach (var personaId in recipientPersonaIds)
            {
                // A message without an expiry is sent with the Unix epoch.
                var request = new CustomGameMessageRequest(personaId, customGameMessage.SchemaId, customGameMessage.Payload, customGameMessage.Expiry ?? DateTime.UnixEpoch);
                var sent = await _http.UserSuccess(HttpMethod.Post, GameMessageEndpoint, request);
                if (!sent.IsOk)
                {
                    errors.Add(sent.Error);
                }
            }

            if (errors.Count > 0)
            {
                return errors;
            }

            return Success.Default;
        }

        public Task<Result<PublicProfileViaDisplayName, Error>> GetProfileViaDisplayName(string displayName)
        {
            return _http.UserJson<PublicProfileViaDisplayName>(HttpMethod.Get, ProfileByDisplayNameEndpoint + Uri.EscapeDataString(displayName));
        }

        /// <summary>
        /// Fills persona id and display name from the public profiles; accounts without a profile
        /// keep theirs unset.
        /// </summary>
        private async Task<Result<Success, Error>> FillIdentities(IReadOnlyCollection<ISocialIdentifiable> identifiables)
        {
            // Distinct keeps a repeated account from being queried twice. Every item sharing that
            // account id still gets the profile below.
            foreach (var chunk in identifiables.Select(i => i.AccountId).Distinct().Chunk(QueryChunkSize))
            {
                var response = await _http.UserJson<GetMultiProfileResponse>(HttpMethod.Post, ProfilesQueryEndpoint, new { accountIDs = chunk });
                if (!response.IsOk)
                {
                    return response.Error;
                }

                foreach (var profile in response.Value.Profiles ?? Enumerable.Empty<PublicProfile>())
                {
                    // Scans all items for each profile, so n items and p profiles cost n*p
                    // comparisons.
                    foreach (var identifiable in identifiables.Where(i => i.AccountId == profile.AccountId))
                    {
                        identifiable.SetPersonaId(profile.PersonaId);
                        identifiable.SetDisplayName(profile.DisplayName);
                    }
                }
            }

            return Success.Default;
        }

        #endregion

        #region Message bus

        private void MessageBus_MessageReceived(object sender, MessageReceivedEventArgs e)
        {
            // Handling runs without blocking the bus callback. The continuation fires only on
            // fault and logs the base exception's message.
            _ = HandleBusMessage(e.Message).ContinueWith(t => LogHelper.Logger.Log(_logCategory, LogLevel.Error, "Unable to handle a message bus message: " + t.Exception?.GetBaseException().Message), TaskContinuationOptions.OnlyOnFaulted);
        }

        private async Task HandleBusMessage(Message message)
        {
            // The payload is parsed twice, first for the type field and then as the concrete type.
            // A payload without a type yields null and falls to the default case.
            var type = JsonConvert.DeserializeObject<MessageType>(message.Payload)?.Type;
            switch (type)
            {
                case DirectMessageType:
                    OnDirectMessageReceived?.Invoke(this, new DirectMessageReceivedEventArgs(JsonConvert.DeserializeObject<DirectMessage>(message.Payload)));
                    break;
                case PresenceType:
                    var presence = JsonConvert.DeserializeObject<Presence>(message.Payload);
                    FriendWithPresence updated;
                    lock (_cache)
                    {
                        // A presence for an account not in the friends cache is dropped with no
                        // event.
                        var cached = _cache.GetCachedFriendWithPresence(presence.AccountId);
                        if (cached == null)
                        {
                            return;
                        }

                        updated = new FriendWithPresence(cached.Friend, presence);
                        // Replaced by remove then add inside one lock, so no other reader sees the
                        // friend missing in between.
                        _cache.RemoveCachedFriendWithPresence(presence.AccountId);
                        _cache.AddFriendWithPresence(updated);
                    }

                    OnFriendPresenceUpdateReceived?.Invoke(this, new PresenceUpdateReceivedEventArgs(updated));
                    break;
                case FriendInviteReceivedType:
                    var invite = JsonConvert.DeserializeObject<IncomingFriendInvite>(message.Payload);
                    // The fill result is not checked; the event fires even if the profile lookup
                    // failed.
                    await FillIdentities(new[] { invite });
                    OnIncomingFriendInviteReceived?.Invoke(this, new IncomingFriendInviteReceivedEventArgs(invite));
                    break;
                case FriendInviteRevokedType:
                    OnIncomingFriendInviteRevoked?.Invoke(this, new FriendInviteRevokedEventArgs(JsonConvert.DeserializeObject<FriendRequestReference>(message.Payload)));
                    break;
                case FriendAddedType:
                case FriendRemovedType:
                    // Both cases only reload and diff the list, so the refresh's own events report
                    // the change.
                    await RefreshFriends();
                    break;
                case GameMessageType:
                    OnGameMessageReceived?.Invoke(this, new GameMessageReceivedEventArgs(JsonConvert.DeserializeObject<GameMessage>(message.Payload)));
                    break;
                default:
                    LogHelper.Logger.Log(_logCategory, LogLevel.Warning, $"Unknown message type '{type}' on topic {message.Topic}");
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Wraps the list in an explicit Result, so both branches of the conditional in
        /// GetOutgoingFriendInvites share one type.
        /// </summary>
        private static Result<IEnumerable<OutgoingFriendInvite>, Error> Result(IEnumerable<OutgoingFriendInvite> invites) => new Result<IEnumerable<OutgoingFriendInvite>, Error>(invites);

        private static Error JoinErrors(List<Error> errors)
        {
            // For example errors "a" and "b" become a single GenericError with the message "a; b".
            return new GenericError(string.Join("; ", errors.Select(error => error.Message)));
        }
    }
}
