/*
 * Defines the data shapes and the IExternalChatManager contract that the client uses to reach an
 * external chat platform: sign-in and account merge, presence, relationships, direct messages and
 * lobbies. Users, messages and lobbies are all keyed by ulong ids. Events pass only such an id, so
 * handlers fetch the current data through GetUserById, GetLobby or the message getters. Operations
 * that can fail remotely return Promise<bool> rather than blocking.
 */
using System;
using System.Collections.Generic;
using SelbeRel.Client.Logging;
using SelbeRel.Promises;
using Alvivik.Mtga.Network.ServiceWrappers;

namespace _3rdParty.ExternalChat
{
    public struct ClientAuthorization
    {
        public string Code;
        public string Url;
        public string Verifier;
    }

    public struct PresenceModel
    {
        public string Details;
        public string State;
        public string SmallImageKey;
    }

    /// <summary>
    /// None is the first member and so has value 0, which means a default or unset field reads as
    /// None.
    /// </summary>
    public enum ExternalRelationshipType
    {
        None,
        Friend,
        Blocked,
        PendingIncoming,
        PendingOutgoing,
        Implicit,
        Suggestion
    }

    /// <summary>
    /// Online is value 0, so default(ExternalStatusType) is Online, not Unknown.
    /// </summary>
    public enum ExternalStatusType
    {
        Online,
        Offline,
        Blocked,
        Idle,
        Dnd,
        Invisible,
        Streaming,
        Unknown
    }

    public enum ExternalRelationshipGroupType
    {
        OnlinePlayingGame,
        OnlineElsewhere,
        Offline,
        PendingFriendRequestIncoming,
        PendingFriendRequestOutgoing,
        Challenge,
        Blocked
    }

    /// <summary>
    /// Other is value 0 and is the default for an unset field.
    /// </summary>
    public enum ExternalAdditionalContentType
    {
        Other,
        Attachment,
        Poll,
        VoiceMessage,
        Thread,
        Embed,
        Sticker
    }

    public interface IExternalChatManager
    {
        /// <summary>
        /// Each event carries only the affected id; a handler then calls the matching getter, for
        /// example GetUserById(id) after OnUserUpdated.
        /// </summary>
        event Action<ulong> OnUserUpdated;
        event Action<ulong> OnUserRemoved;
        event Action<ulong> OnLobbyJoinedEvent;
        event Action<ulong> onUserMessageRecieved;
        event Action<ulong> OnUserMessageUpdated;
        event Action<ulong> onLobbyMessageRecieved;
        event Action<ulong> onLobbyMessageUpdated;
        event Action OnClientReady;
        string CachedAccessToken { get; }

        /// <summary>
        /// The logger parameter is optional and defaults to null.
        /// </summary>
        void Init(IFrontDoorConnectionServiceWrapper fdcWrapper, ILogger logger = null);
        void Shutdown();
        bool IsConnected();

        Promise<bool> RequestMerge(Action sendingAuthRequestCallback);
        Promise<bool> RequestLogin();
        Promise<bool> RequestUnMerge();
        Promise<bool> RequestTokenRefresh();

        ExternalChatUser GetLocalUserInfo();
        ExternalChatUser GetUserById(ulong Id);
        void UpdateRichPresence(PresenceModel presenceData);

        Promise<bool> AddGameFriendById(ulong userId);
        Promise<bool> AddPlatformFriendById(ulong userId);
        Promise<bool> RemoveFriendById(ulong userId);
        Promise<bool> BlockUserById(ulong userId);
        Promise<bool> UnblockUserById(ulong userId);

        Promise<bool> AcceptGameFriendRequestById(ulong userId);
        Promise<bool> AcceptPlatformFriendRequestById(ulong userId);
        Promise<bool> RejectGameFriendRequestById(ulong userId);
        Promise<bool> RejectPlatformFriendRequestById(ulong userId);
        Promise<bool> CancelGameFriendRequestById(ulong userId);
        Promise<bool> CancelPlatformFriendRequestById(ulong userId);

        bool CanOpenMessageOnPlatform(ulong messageId);
        void OpenMessageOnPlatform(ulong messageId);
        IReadOnlyList<ExternalRelationship> GetRelationships();
        ExternalRelationship GetRelationshipByUserId(ulong userId);
        /// <summary>
        /// Returns no result; sent and received messages are read back through
        /// GetCachedUserMessages, and older ones are loaded by RequestUserMessageHistory, whose
        /// optional callback is the completion hook.
        /// </summary>
        void SendUserMessage(ulong userId, string message);
        IReadOnlyList<ExternalChatMessage> GetCachedUserMessages(ulong userId);
        void RequestUserMessageHistory(ulong userId, Action completeCallback = null);
        /// <summary>
        /// Resolves a string player id to the ulong user id that the other methods of this contract
        /// take.
        /// </summary>
        Promise<ulong> GetExternalChatUserId(string playerId);
        Promise<bool> SetOnlineStatus(ExternalStatusType status);
        void SuppressDuplicateNotifications(bool suppressNotifications);
        bool IsAuthenticated();

        /// <summary>
        /// Lobby ids from this list feed GetLobby, GetLobbySecret and the lobby message methods;
        /// RefreshLobbyMessages resolves before GetLobbyMessages is read again.
        /// </summary>
        IReadOnlyList<ulong> GetLobbyIds();
        ExternalChatLobby GetLobby(ulong lobbyId);
        string GetLobbySecret(ulong lobbyId);
        Promise<bool> RefreshLobbyMessages(ulong lobbyId);
        IReadOnlyList<ExternalChatMessage> GetLobbyMessages(ulong lobbyId);
        void SendLobbyMessage(ulong lobbyId, string message);
    }
}
