/*
 * Declares the social API. It covers friends with and without presence, incoming and outgoing
 * invites, blocks, the user's own presence and social mode, direct chat, game messages and public
 * profile lookup by display name. Invites can be sent by display name, email, account ID or
 * persona ID. Each send returns a FriendRequestReference, which the revoke, decline and accept
 * calls take, and accepting yields the new friend with presence. Changes are also raised through
 * ordinary EventHandler events, unlike the async handlers of the accounts service.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CalriRix.Errors;
using CalriRix.Accounts.Models;
using CalriRix.Social.Events;
using CalriRix.Social.Models;
using CalriRix.Social.Models.Requests.Invites;

namespace CalriRix.Social
{
    public interface ISocialService : ICalriRixService
    {
        Task<Result<IEnumerable<Friend>, Error>> GetFriends();
        Task<Result<IEnumerable<FriendWithPresence>, Error>> GetFriendsWithPresence();
        Task<Result<IEnumerable<IncomingFriendInvite>, Error>> GetIncomingFriendInvites();
        Task<Result<IEnumerable<OutgoingFriendInvite>, Error>> GetOutgoingFriendInvites();
        Task<Result<FriendRequestReference, Error>> SendFriendInviteWithDisplayName(DisplayName displayName);
        Task<Result<FriendRequestReference, Error>> SendFriendInviteWithEmail(Email email);
        Task<Result<FriendRequestReference, Error>> SendFriendInviteWithAccountId(string accountId);
        Task<Result<FriendRequestReference, Error>> SendFriendInviteWithPersonaId(string personaId);
        Task<Result<Success, Error>> RevokeFriendInvite(FriendRequestReference requestReference);
        Task<Result<Success, Error>> DeclineFriendInvite(FriendRequestReference requestReference);
        Task<Result<FriendWithPresence, Error>> AcceptFriendInvite(FriendRequestReference requestReference);
        Task<Result<Success, Error>> RemoveFriend(Friend friend);
        /// <summary>
        /// Overload taking the presence-bearing friend type returned by GetFriendsWithPresence and
        /// AcceptFriendInvite.
        /// </summary>
        Task<Result<Success, Error>> RemoveFriend(FriendWithPresence friend);
        Task<Result<IEnumerable<BlockedUser>, Error>> GetBlockedUsers(Models.Requests.GetBlockListRequest request);
        Task<Result<BlockedUser, Error>> BlockUser(Models.Requests.BlockUserRequest blockRequest);
        Task<Result<Success, Error>> UnblockUser(BlockedUser blockedUser);
        Task<Result<Presence, Error>> GetPresence();
        /// <summary>
        /// With no arguments the defaults are Offline status, an empty game status, no user data
        /// and no expiry, so a caller wanting to appear online must pass a status.
        /// </summary>
        Task<Result<Presence, Error>> UpdatePresence(PlatformStatus platformStatus = PlatformStatus.Offline, string gameStatus = "", object? userData = null, DateTime? expiryTimestamp = null);
        Task<Result<FriendWithPresence, Error>> GetFriendPresence(Friend friend);
        Task<Result<SocialMode, Error>> GetSocialMode();
        Task<Result<Success, Error>> UpdateSocialMode(SocialMode socialMode);
        Task<Result<Success, Error>> SendDirectChatMessage(Friend friend, string directMessage);
        /// <summary>
        /// Unlike the other calls, the failure side is a List of Error rather than one Error, and
        /// the message is addressed to several persona IDs at once.
        /// </summary>
        Task<Result<Success, List<Error>>> SendGameMessage(IEnumerable<string> recipientPersonaIds, GameMessage customGameMessage);
        Task<Result<PublicProfileViaDisplayName, Error>> GetProfileViaDisplayName(string displayName);

        event EventHandler<FriendInviteSentEventArgs> OnOutgoingFriendInviteSent;
        event EventHandler<IncomingFriendInviteReceivedEventArgs> OnIncomingFriendInviteReceived;
        event EventHandler<FriendInviteRevokedEventArgs> OnIncomingFriendInviteRevoked;
        event EventHandler<FriendInviteRemovedEventArgs> OnFriendInviteRemoved;
        event EventHandler<FriendAddedEventArgs> OnFriendAdded;
        event EventHandler<FriendRemovedEventArgs> OnFriendRemoved;
        event EventHandler<BlockAddedEventArgs> OnBlockAdded;
        event EventHandler<BlockRemovedEventArgs> OnBlockRemoved;
        event EventHandler<PresenceUpdateReceivedEventArgs> OnFriendPresenceUpdateReceived;
        event EventHandler<DirectMessageReceivedEventArgs> OnDirectMessageReceived;
        event EventHandler<GameMessageReceivedEventArgs> OnGameMessageReceived;
    }
}
