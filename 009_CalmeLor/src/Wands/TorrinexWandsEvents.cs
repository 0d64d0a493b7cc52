/*
 * Tracks one client session, one server session, one play session and one play round in static
 * fields, and turns logins, page views, heartbeats, errors, notes and session steps into EventData
 * objects sent through the IWandsService given to SetCalriRixSdk. Attribute helpers fill events
 * from Unity's SystemInfo, Screen, Display, active scene, main camera and frame timings before
 * they are sent. Per-player state lives in player headers that the service stores by player id;
 * GameObject overloads resolve that id through IdentityProvider, and parameterless overloads use
 * the empty id. Sessions nest: starting one while another is open ends the old one first, and
 * ending a client session ends the play session, which ends the open round. Until a service is
 * set, events are dropped and header updates return early, though some static ids still change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalriRix.Wands;
using CalriRix.Wands.Data;
using CalmeLor.Logging;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Rotation = CalriRix.Wands.Data.Rotation;

namespace CalmeLor.Wands
{
    /// <summary>
    /// Static facade that tracks client, server, play-session and play-round state and sends
    /// enriched events; nothing is sent until SetCalriRixSdk supplies a service.
    /// </summary>
    public class TorrinexWandsEvents
    {
        /// <summary>
        /// Public running count read by AddPerformanceAttributes, which reports both the total and
        /// the growth since its previous call.
        /// </summary>
        public static int TotalHitchCount = 0;
        /// <summary>
        /// Used as the difficulty by the scene-based RecordPlayStart overload, which has no
        /// difficulty parameter of its own.
        /// </summary>
        public static string Difficulty = string.Empty;

        /// <summary>
        /// Baseline for HitchesSinceLastMeasurement; every heartbeat moves it up to the current
        /// total.
        /// </summary>
        static int TotalHitchCountLastUpdate = 0;

        /// <summary>
        /// The start methods reset these start times, and the end methods subtract them from UtcNow
        /// to get durations. Until a start method runs, each one holds the time the type was first
        /// initialized.
        /// </summary>
        static DateTime ClientSessionTimeStarted = DateTime.UtcNow;
        static DateTime PlaySessionTimeStarted = DateTime.UtcNow;
        static DateTime PlayStartTimeStarted = DateTime.UtcNow;
        static DateTime ServerSessionTimeStarted = DateTime.UtcNow;
        /// <summary>
        /// An empty string means no active session or round. The start methods compare against
        /// string.Empty to decide whether to close the previous one first. Only one id of each kind
        /// exists, so one play session and one round are tracked at a time, whichever player or
        /// overload started them.
        /// </summary>
        static string ClientSessionId = string.Empty;
        static string ServerSessionId = string.Empty;
        static string PlayStartId = string.Empty;
        static string PlaySessionId = string.Empty;
        /// <summary>
        /// Copied into each header CreatePlayerHeader builds.
        /// </summary>
        static string Environment = string.Empty;
        static string BuildInfo = string.Empty;
        static string BuildVersion = string.Empty;
        /// <summary>
        /// Remembered so RecordPlayEnd can report the level of the round it closes.
        /// </summary>
        static string Level = string.Empty;
        /// <summary>
        /// Maps a GameObject to the player id used for header lookups and events. With the default
        /// provider, object-based calls land on the empty id, the same one the parameterless
        /// overloads use.
        /// </summary>
        static IIdentityProvider IdentityProvider = new IdentityProviderDefault();

        /// <summary>
        /// Messages already reported by RecordErrorOnce. The class only adds to this set, so each
        /// distinct text is sent at most once for the life of the static state.
        /// </summary>
        private static readonly ISet<string> _seenErrorMessages = new HashSet<string>();
        
        /// <summary>
        /// Null until SetCalriRixSdk runs. While it is null, the RecordEvent overloads drop events
        /// through the null-conditional call, and the header methods return early.
        /// </summary>
        static IWandsService CalriRixSDKWands = null;

        /// <summary>
        /// Resolves the player id before the null-conditional send, so the identity provider is
        /// consulted even when nothing will go out.
        /// </summary>
        public static void RecordEvent(GameObject playerObjectContext, EventData eventData)
        {
            var wwPlayerId = IdentityProvider.GetPlayerIdFromGameObject(playerObjectContext);
            CalriRixSDKWands?.SendEvent(wwPlayerId, eventData);
        }

        /// <summary>
        /// Sends under an explicit player id and skips the identity provider.
        /// </summary>
        public static void RecordEvent(string torrinexWandsPlayerId, EventData eventData)
        {
            CalriRixSDKWands?.SendEvent(torrinexWandsPlayerId, eventData);
        }

        /// <summary>
        /// Sends under the empty player id. That is the header that SetClientSessionId,
        /// RecordServerSessionStart and the parameterless play-session methods update.
        /// </summary>
        public static void RecordEvent(EventData eventData)
        {
            CalriRixSDKWands?.SendEvent(string.Empty, eventData);
        }

        /// <summary>
        /// Resets the client clock before building the event. The event carries whatever
        /// ClientSessionId is current, because this method does not change the id.
        /// </summary>
        public static void RecordClientSessionStart()
        {
            ClientSessionTimeStarted = DateTime.UtcNow;

            var eventData = new EventData_ClientSessionStart();
            PopulateClientSessionStartEvent(eventData);
            RecordEvent(eventData);
        } 

        /// <summary>
        /// Fills OS, region, CPU, display and GPU fields plus the current client session id; it
        /// sends nothing itself.
        /// </summary>
        public static void PopulateClientSessionStartEvent(EventData_ClientSessionStart eventData)
        {
            AddOperatingSystemAttributes(eventData);
            AddRegionalAttributes(eventData);
            AddCpuAttributes(eventData);
            AddResolutionAttributes(eventData);
            AddGpuAttributes(eventData);

            // Holds the id CreatePlayerHeader or SetClientSessionId last stored, which may be
            // empty.
            eventData.ClientSessionID = ClientSessionId;
        }

        /// <summary>
        /// With a current id, a client-session end event is sent for the old id before the switch;
        /// with an empty id nothing is ended. The new id is dropped silently when no service is
        /// set.
        /// </summary>
        public static void UpdateClientSessionIdWithNewId(string inClientSessionId)
        {
            if (ClientSessionId != string.Empty)
            {
                RecordClientSessionEnd();
            }

            SetClientSessionId(inClientSessionId);
        }

        /// <summary>
        /// Returns before touching ClientSessionId when no service is set, so the static id and the
        /// header change together or not at all.
        /// </summary>
        static void SetClientSessionId(string inClientSessionId)
        {
           if (CalriRixSDKWands == null)
                return;

            ClientSessionId = inClientSessionId;
            // Only the header under the empty id is updated, so headers of other player ids keep
            // their old client session id. The returned header is dereferenced directly, so one
            // must already exist under that id.
            var playerHeader = CalriRixSDKWands.FindPlayerHeader(string.Empty);
            playerHeader.ClientSessionID = inClientSessionId;
            CalriRixSDKWands.CommitPlayerHeader(string.Empty, playerHeader);
        }

        /// <summary>
        /// Ends any open play session, and through it any open round, before reporting. The events
        /// therefore arrive in nested order: round end, play-session end, client-session end.
        /// </summary>
        public static void RecordClientSessionEnd()
        {
            if (PlaySessionId != string.Empty || PlayStartId != string.Empty)
            {
                RecordPlaySessionEnd();
            }

            var eventData = new EventData_ClientSessionEnd();
            // Started at 10:00:00.000 and ended at 10:00:02.500, this gives 2500.0 ms.
            var timeDelta = DateTime.UtcNow - ClientSessionTimeStarted;

            eventData.ClientSessionID = ClientSessionId;
            eventData.ClientSessionDurationMS = timeDelta.TotalMilliseconds;

            RecordEvent(eventData);
            // The id is cleared after sending so the end event still carries the old one. A
            // following UpdateClientSessionIdWithNewId then sees an empty id and skips a second
            // end.
            SetClientSessionId(string.Empty);
        }

        /// <summary>
        /// While a server session is active, a second call sends nothing and keeps the first id and
        /// start time.
        /// </summary>
        public static void RecordServerSessionStart()
        {
            var eventData = new EventData_ServerSessionStart();

            if (HasActiveServerSessionId())
                return;

            // The id is stored here before SetServerSessionId runs. If there is no service, or no
            // header exists under the empty id, the static id stays set even though no header
            // records it.
            ServerSessionId = Guid.NewGuid().ToString();
            ServerSessionTimeStarted = DateTime.UtcNow;
            SetServerSessionId(string.Empty, ServerSessionId);

            AddOperatingSystemAttributes(eventData);
            AddRegionalAttributes(eventData);
            AddCpuAttributes(eventData);
            AddResolutionAttributes(eventData);
            AddGpuAttributes(eventData);

            RecordEvent(eventData);
        }

        /// <summary>
        /// Without an active id this sends nothing.
        /// </summary>
        public static void RecordServerSessionEnd()
        {
            if (!HasActiveServerSessionId())
                return;

            var eventData = new EventData_ServerSessionEnd();
            var timeDelta = DateTime.UtcNow - ServerSessionTimeStarted;

            eventData.ServerSessionDurationMS = timeDelta.TotalMilliseconds;

            RecordEvent(eventData);
            // ClearServerSessionId empties the static id only when the service exists and finds a
            // header under the empty id. Otherwise the session still counts as active, and a later
            // call reports another end.
            ClearServerSessionId(string.Empty);
        }

        /// <summary>
        /// The logout event is sent while the header still holds the user ids. Only afterwards is
        /// UserID replaced with an empty UserIdHeader, so swapping these steps would send the
        /// logout without identity.
        /// </summary>
        public static void RecordLogout(GameObject playerObject, string failReason)
        {
            if (CalriRixSDKWands == null)
                return;

            var wwPlayerId = IdentityProvider.GetPlayerIdFromGameObject(playerObject);
            // The header may be null here. The user ids are copied into the event, and cleared,
            // only when it exists.
            var playerHeader = CalriRixSDKWands.FindPlayerHeader(wwPlayerId);
            var eventData = new EventData_Logout();

            // A null or "" failReason gives Result "success". "timeout" gives Result "fail" with
            // Error "timeout".
            if (string.IsNullOrEmpty(failReason))
            {
                eventData.Result = "success";
            }
            else
            {
                eventData.Result = "fail";
                eventData.Error = failReason;
            }

            if (playerHeader != null)
            {
                eventData.UserID = playerHeader.UserID;
            }

            RecordEvent(wwPlayerId, eventData);

            if (playerHeader != null)
            {
                playerHeader.UserID = new UserIdHeader();
                CalriRixSDKWands.CommitPlayerHeader(wwPlayerId, playerHeader);
            }
        }

        /// <summary>
        /// Each platform login starts from the UserIdHeader returned for this player, so any field
        /// it does not set keeps the value that header held. Only Username and this service's id
        /// are written before RecordLogin commits it.
        /// </summary>
        public static void RecordSteamLogin(GameObject playerObject, string userName, string inSteamId, string failReason)
        {
            var serviceName = "steam";
            var userIdHeader = GetPlayerUserIdHeader(IdentityProvider.GetPlayerIdFromGameObject(playerObject));
            userIdHeader.Username = userName;
            userIdHeader.SteamID = inSteamId;

            RecordLogin(playerObject, serviceName, userIdHeader, failReason);
        }

        public static void RecordEpicLogin(GameObject playerObject, string userName, string inEpicId, string failReason)
        {
            var serviceName = "epic";
            var userIdHeader = GetPlayerUserIdHeader(IdentityProvider.GetPlayerIdFromGameObject(playerObject));
            userIdHeader.Username = userName;
            userIdHeader.EpicID = inEpicId;

            RecordLogin(playerObject, serviceName, userIdHeader, failReason);
        }

        public static void RecordPlaystationLogin(GameObject playerObject, string userName, string inPlaystationId, string failReason)
        {
            var serviceName = "playstation";
            var userIdHeader = GetPlayerUserIdHeader(IdentityProvider.GetPlayerIdFromGameObject(playerObject));
            userIdHeader.Username = userName;
            userIdHeader.PlaystationID = inPlaystationId;

            RecordLogin(playerObject, serviceName, userIdHeader, failReason);
        }

        public static void RecordXboxLogin(GameObject playerObject, string userName, string inXboxId, string failReason)
        {
            var serviceName = "xbox";
            var userIdHeader = GetPlayerUserIdHeader(IdentityProvider.GetPlayerIdFromGameObject(playerObject));
            userIdHeader.Username = userName;
            userIdHeader.XboxId = inXboxId;

            RecordLogin(playerObject, serviceName, userIdHeader, failReason);
        }

        public static void RecordAppleLogin(GameObject playerObject, string userName, string inAppleId, string failReason)
        {
            var serviceName = "apple";
            var userIdHeader = GetPlayerUserIdHeader(IdentityProvider.GetPlayerIdFromGameObject(playerObject));
            userIdHeader.Username = userName;
            userIdHeader.AppleID = inAppleId;

            RecordLogin(playerObject, serviceName, userIdHeader, failReason);
        }
        /// <summary>
        /// Sets only Username; no service-specific id is written for this login type.
        /// </summary>
        public static void RecordAnonymousLogin(GameObject playerObject, string userName, string failReason)
        {
            var serviceName = "anonymous";
            var userIdHeader = GetPlayerUserIdHeader(IdentityProvider.GetPlayerIdFromGameObject(playerObject));
            userIdHeader.Username = userName;

            RecordLogin(playerObject, serviceName, userIdHeader, failReason);
        }
        public static void RecordGoogleLogin(GameObject playerObject, string userName, string inGoogleName, string failReason)
        {
            var serviceName = "google";
            var userIdHeader = GetPlayerUserIdHeader(IdentityProvider.GetPlayerIdFromGameObject(playerObject));
            userIdHeader.Username = userName;
            userIdHeader.GoogleID = inGoogleName;

            RecordLogin(playerObject, serviceName, userIdHeader, failReason);
        }

        public static void RecordNintendoLogin(GameObject playerObject, string userName, string inNintendoName, string failReason)
        {
            var serviceName = "nintendo";
            var userIdHeader = GetPlayerUserIdHeader(IdentityProvider.GetPlayerIdFromGameObject(playerObject));
            userIdHeader.Username = userName;
            userIdHeader.NintendoID = inNintendoName;

            RecordLogin(playerObject, serviceName, userIdHeader, failReason);
        }

        public static void RecordVellerelLogin(GameObject playerObject, string userName, string inPersonaId, string failReason)
        {
            var serviceName = "vellerel";
            var userIdHeader = GetPlayerUserIdHeader(IdentityProvider.GetPlayerIdFromGameObject(playerObject));
            userIdHeader.Username = userName;
            userIdHeader.PersonaID = inPersonaId;

            RecordLogin(playerObject, serviceName, userIdHeader, failReason);
        }

        public static void RecordUIInteraction(string elementName, string pageName)
        {
            var eventData = new EventData_UIInteraction();

            eventData.ElementName = elementName;
            eventData.PageName = pageName;
            RecordEvent(eventData);
        }

        /// <summary>
        /// The caller supplies the duration; TorrinexWandsPageView computes it from its own
        /// construction time.
        /// </summary>
        public static void RecordPageView(string pageId, string nextPageId, int pageDurationMs, string navigationSelection)
        {
            var eventData = new EventData_PageView();

            eventData.PageID = pageId;
            eventData.NextPageID = nextPageId;
            eventData.PageDurationMS = pageDurationMs;
            eventData.Selection = navigationSelection;
            RecordEvent(eventData);
        }

        /// <summary>
        /// Samples frame timing, hitch counts, active scene, main camera and memory, and adds the
        /// object's transform when it is not null. Every heartbeat advances the shared hitch
        /// baseline, whichever overload sends it.
        /// </summary>
        public static void RecordPerformanceHeartBeat(GameObject gameObject)
        {
            var eventData = new EventData_PerformanceHeartbeat();

            AddPerformanceAttributes(eventData);
            AddMapAttributes(eventData);
            AddCameraTransformAttributes(eventData);
            AddMemoryStatsAttributes(eventData);

            if (gameObject != null)
            {
                AddPlayerObjectTransformAttributes(gameObject, eventData);
            }

            RecordEvent(eventData);
        }

        /// <summary>
        /// Same sampling as the GameObject overload, without player position or rotation.
        /// </summary>
        public static void RecordPerformanceHeartBeat()
        {
            var eventData = new EventData_PerformanceHeartbeat();

            AddPerformanceAttributes(eventData);
            AddMapAttributes(eventData);
            AddCameraTransformAttributes(eventData);
            AddMemoryStatsAttributes(eventData);
            RecordEvent(eventData);
        }

        /// <summary>
        /// Starting a round while one is open ends the old one first, so rounds never overlap: two
        /// starts in a row send start, end, start. This overload sets Level but leaves the static
        /// Difficulty unchanged.
        /// </summary>
        public static void RecordPlayStart(GameObject gameObject, string level, string difficulty)
        {
            if (PlayStartId != string.Empty)
            {
                RecordPlayEnd();
            }

            PlayStartId = Guid.NewGuid().ToString();
            PlayStartTimeStarted = DateTime.UtcNow;
            Level = level;

            var eventData = new EventData_PlayStart();
            eventData.Level = level;
            eventData.Difficulty = difficulty;
            eventData.PlayID = PlayStartId;

            // Sent under the player id of gameObject, whereas the scene overload sends under the
            // empty id.
            RecordEvent(gameObject, eventData);
        }

        /// <summary>
        /// Its (Scene, Scene) parameters match SceneManager.activeSceneChanged. replacedLevel is
        /// not read, and the difficulty comes from the static Difficulty field.
        /// </summary>
        public static void RecordPlayStart(Scene replacedLevel, Scene nextLevel)
        {
            if (PlayStartId != string.Empty)
            {
                RecordPlayEnd();
            }

            PlayStartId = Guid.NewGuid().ToString();
            PlayStartTimeStarted = DateTime.UtcNow;
            Level = nextLevel.name;

            var eventData = new EventData_PlayStart();
            eventData.Level = nextLevel.name;
            eventData.Difficulty = Difficulty;
            eventData.PlayID = PlayStartId;

            RecordEvent(eventData);
        }

        /// <summary>
        /// With no open round this sends nothing.
        /// </summary>
        public static void RecordPlayEnd()
        {
            if (PlayStartId == string.Empty)
                return;

            var eventData = new EventData_PlayEnd();
            var timeDelta = DateTime.UtcNow - PlayStartTimeStarted;

            eventData.PlayID = PlayStartId;
            eventData.PlayEndDurationMS = timeDelta.TotalMilliseconds;
            eventData.Level = Level;

            RecordEvent(eventData);
            // Cleared after sending so the end event still carries the id.
            PlayStartId = string.Empty;
        }

        /// <summary>
        /// An open round alone also triggers the end call, which then closes the round even when no
        /// play session is open. The end call resolves this object's player id, even if another
        /// player started the shared session.
        /// </summary>
        public static void RecordPlaySessionStart(GameObject gameObject)
        {
            if (PlayStartId != string.Empty || PlaySessionId != string.Empty)
            {
                RecordPlaySessionEnd(gameObject);
            }

            PlaySessionId = Guid.NewGuid().ToString();
            PlaySessionTimeStarted = DateTime.UtcNow;

            var playerId = IdentityProvider.GetPlayerIdFromGameObject(gameObject);
            // Writes the new id into this player's header before the start event is sent.
            CommitPlaySessionId(playerId);

            var eventData = new EventData_PlaySessionStart();
            eventData.PlaySessionID = PlaySessionId;
            RecordEvent(playerId, eventData);
        }

        public static void RecordPlaySessionEnd(GameObject gameObject)
        {
            if (PlayStartId != string.Empty)
            {
                RecordPlayEnd();
            }

            if (PlaySessionId == string.Empty)
                return;

            var timeDelta = DateTime.UtcNow - PlaySessionTimeStarted;
            var eventData = new EventData_PlaySessionEnd();

            eventData.PlaySessionID = PlaySessionId;
            eventData.PlaySessionDurationMS = timeDelta.TotalMilliseconds;
            var wwPlayerId = IdentityProvider.GetPlayerIdFromGameObject(gameObject);

            RecordEvent(wwPlayerId, eventData);
            // Cleared before CommitPlaySessionId, which copies the static PlaySessionId, so the
            // header ends up with an empty id.
            PlaySessionId = string.Empty;
            CommitPlaySessionId(wwPlayerId);
        }

        /// <summary>
        /// Same flow as the GameObject overload, but against the empty player id.
        /// </summary>
        public static void RecordPlaySessionStart()
        {
            if (PlayStartId != string.Empty || PlaySessionId != string.Empty)
            {
                RecordPlaySessionEnd();
            }

            PlaySessionId = Guid.NewGuid().ToString();
            PlaySessionTimeStarted = DateTime.UtcNow;
            CommitPlaySessionId(string.Empty);

            var eventData = new EventData_PlaySessionStart();

            eventData.PlaySessionID = PlaySessionId;
            RecordEvent(eventData);
        }

        public static void RecordPlaySessionEnd()
        {
            if (PlayStartId != string.Empty)
            {
                RecordPlayEnd();
            }

            if (PlaySessionId == string.Empty)
                return;

            var eventData = new EventData_PlaySessionEnd();
            var timeDelta = DateTime.UtcNow - PlaySessionTimeStarted;

            eventData.PlaySessionID = PlaySessionId;
            eventData.PlaySessionDurationMS = timeDelta.TotalMilliseconds;
            RecordEvent(eventData);
            PlaySessionId = string.Empty;
            // As in the GameObject overload, the static id is cleared first so the committed
            // header id becomes empty.
            CommitPlaySessionId(string.Empty);
        }

        /// <summary>
        /// The player transform is added only for a non-null object. ClientSessionDurationMS is
        /// measured from the last RecordClientSessionStart, or from type initialization if none has
        /// run.
        /// </summary>
        public static void RecordError(GameObject playerObject, string message)
        {
            var eventData = new EventData_Error();
            AddMapAttributes(eventData);
            if (playerObject != null)
            {
                AddPlayerObjectTransformAttributes(playerObject, eventData);
            }
            AddCameraTransformAttributes(eventData);
            eventData.Message = message;
            var timeDelta = DateTime.UtcNow - ClientSessionTimeStarted;
            eventData.ClientSessionDurationMS = timeDelta.TotalMilliseconds;
            RecordEvent(eventData);
        }

        /// <summary>
        /// Deduplicates by exact message text. The message is marked seen before sending, so it is
        /// not retried later even if no service was set at the time.
        /// </summary>
        public static void RecordErrorOnce(GameObject playerObject, string message)
        {
            if (_seenErrorMessages.Contains(message))
            {
                return;
            }

            _seenErrorMessages.Add(message);
            RecordError(playerObject, message);
        }

        /// <summary>
        /// Carries the same fields as RecordError, with no deduplication.
        /// </summary>
        public static void RecordNote(GameObject playerObject, string message)
        {
            var eventData = new EventData_Note();
            AddMapAttributes(eventData);
            if (playerObject != null)
            {
                AddPlayerObjectTransformAttributes(playerObject, eventData);
            }
            AddCameraTransformAttributes(eventData);
            eventData.Message = message;
            var timeDelta = DateTime.UtcNow - ClientSessionTimeStarted;
            eventData.ClientSessionDurationMS = timeDelta.TotalMilliseconds;
            RecordEvent(eventData);
        }

        public static void RecordRegistration(string serviceName, string failReason, string displayName)
        {
            var eventData = new EventData_Registration();

            eventData.Service = serviceName;
            eventData.DisplayName = displayName;
            // Error is passed through as given, so a success event may carry null or an empty
            // string here.
            eventData.Error = failReason;
            eventData.Result = string.IsNullOrEmpty(failReason) ? "success" : "fail";
            RecordEvent(eventData);
        }

        /// <summary>
        /// Every call makes a fresh ClientSessionId and stores it both in the static field and in
        /// the new header. Creating a header for a second player therefore changes the id that
        /// later client-session events report. The new header starts with empty server and play
        /// session ids, even if one is active.
        /// </summary>
        public static void CreatePlayerHeader(string torrinexWandsPlayerId)
        {
            if (CalriRixSDKWands == null)
                return;

            var playerHeader = new PlayerHeader();

            ClientSessionId = Guid.NewGuid().ToString();
            playerHeader.ClientSessionID = ClientSessionId;
            playerHeader.ServerSessionID = string.Empty;
            playerHeader.PlaySessionID = string.Empty;
            playerHeader.TitleID = Application.productName;
            playerHeader.Platform = Application.platform.ToString();
            playerHeader.UserID = new UserIdHeader();
            playerHeader.BuildType = GetBuildType();
            playerHeader.GameVersion = Application.version;
            playerHeader.PlayMode = GetMode();
            playerHeader.Context = string.Empty;
            playerHeader.Environment = Environment;
            playerHeader.BuildInfo = BuildInfo;
            playerHeader.DeviceID = CalriRixSDKWands.GetDeviceID();
            playerHeader.BuildVersion = BuildVersion;
            CalriRixSDKWands.CommitPlayerHeader(torrinexWandsPlayerId, playerHeader);
        }

        /// <summary>
        /// An empty id is ignored, so this never removes the header under the empty key.
        /// </summary>
        public static void RemovePlayerHeader(string torrinexWandsPlayerId)
        {
            if (CalriRixSDKWands == null)
                return;

            if (torrinexWandsPlayerId != string.Empty)
            {
                CalriRixSDKWands.RemovePlayerHeader(torrinexWandsPlayerId);
            }
        }

        /// <summary>
        /// Returns false without a service. Otherwise it reads the player's header directly, so a
        /// header must exist for that id.
        /// </summary>
        public static bool HasActivePlaySessionId(GameObject playerObject)
        {
            if (CalriRixSDKWands == null)
                return false;

            var wwPlayerId = IdentityProvider.GetPlayerIdFromGameObject(playerObject);

            return (CalriRixSDKWands.FindPlayerHeader(wwPlayerId).PlaySessionID != string.Empty);
        }

        /// <summary>
        /// A player with no header is skipped without any event or error.
        /// </summary>
        public static void SetContext(GameObject playerObject, string context)
        {
            if (CalriRixSDKWands == null)
                return;

            var wwPlayerId = IdentityProvider.GetPlayerIdFromGameObject(playerObject);
            var playerHeader = CalriRixSDKWands.FindPlayerHeader(wwPlayerId);

            if (playerHeader != null)
            {
                playerHeader.Context = context;
                CalriRixSDKWands.CommitPlayerHeader(wwPlayerId, playerHeader);
            }
        }

        public static void ClearContext(GameObject playerObject)
        {
            SetContext(playerObject, string.Empty);
        }

        /// <summary>
        /// Updates the shared static ServerSessionId as well as this player's header, but only when
        /// the header exists. With no service or no header, the static id is left as it was.
        /// </summary>
        public static void SetServerSessionId(string torrinexWandsPlayerId, string SessionId)
        {
            if (CalriRixSDKWands == null)
                return;

            var playerHeader = CalriRixSDKWands.FindPlayerHeader(torrinexWandsPlayerId);

            if (playerHeader != null)
            {
                ServerSessionId = SessionId;
                playerHeader.ServerSessionID = ServerSessionId;
                CalriRixSDKWands.CommitPlayerHeader(torrinexWandsPlayerId, playerHeader);
            }
        }

        /// <summary>
        /// Does nothing when no session is active. The check reads the static id, not this player's
        /// header.
        /// </summary>
        public static void ClearServerSessionId(string torrinexWandsPlayerId)
        {
            if (!HasActiveServerSessionId())
                return;
            
            SetServerSessionId(torrinexWandsPlayerId, string.Empty);
        }

        public static string GetServerSessionId()
        {
            return ServerSessionId;
        }

        /// <summary>
        /// Reflects only the static id, which every SetServerSessionId call overwrites, whatever
        /// player it names.
        /// </summary>
        public static bool HasActiveServerSessionId()
        {
            return ServerSessionId != string.Empty;
        }

        /// <summary>
        /// Returns a new empty header when there is no service or the player's header has no
        /// UserID; otherwise it returns that header's own UserID object. The player header itself
        /// is dereferenced directly, so it must exist.
        /// </summary>
        public static UserIdHeader GetPlayerUserIdHeader(string playerId)
        {
            if (CalriRixSDKWands == null)
                return new UserIdHeader();

            var playerHeader = CalriRixSDKWands.FindPlayerHeader(playerId);
            if (playerHeader.UserID != null)
            {
                return playerHeader.UserID;
            }

            return new UserIdHeader();
        }

        static void AddMemoryStatsAttributes(IMemoryStatsAttributes memoryStatsAttributes)
        {
            if (memoryStatsAttributes == null)
                return;

            memoryStatsAttributes.MemoryPressure = "0";
        }

        /// <summary>
        /// Asks Unity to capture frame timings, then reads only the most recent one; cpuFrameTime
        /// and gpuFrameTime are in milliseconds. When no timing is available, the array element
        /// keeps its default, so both times are reported as 0.
        /// </summary>
        static void AddPerformanceAttributes(IPerformanceAttributes performanceAttributes)
        {
            if (performanceAttributes == null)
                return;

            FrameTimingManager.CaptureFrameTimings();
            FrameTiming[] frameTimes = new FrameTiming[1];
            FrameTimingManager.GetLatestTimings((uint)frameTimes.Length, frameTimes);

            performanceAttributes.FrameTime = frameTimes[0].cpuFrameTime;
            performanceAttributes.GPUFrameTime = frameTimes[0].gpuFrameTime;
            performanceAttributes.HitchesTotal = TotalHitchCount;
            // With TotalHitchCount at 17 and a baseline of 12, this reports 5 and then moves the
            // baseline to 17.
            performanceAttributes.HitchesSinceLastMeasurement = TotalHitchCount - TotalHitchCountLastUpdate;
            TotalHitchCountLastUpdate = TotalHitchCount;
        }

        /// <summary>
        /// Assigns new Rotation and Vector3D objects on each call. The null check is on the player
        /// object, and a null object leaves the target fields untouched.
        /// </summary>
        static void AddPlayerObjectTransformAttributes(GameObject playerObject, IPlayerTransformAttributes playerTransformAttributes)
        {
            if (playerObject == null)
                return;

            playerTransformAttributes.PlayerRotation = new Rotation();
            playerTransformAttributes.PlayerRotation.Pitch = playerObject.transform.rotation.x;
            playerTransformAttributes.PlayerRotation.Yaw = playerObject.transform.rotation.y;
            playerTransformAttributes.PlayerRotation.Roll = playerObject.transform.rotation.z;
            playerTransformAttributes.PlayerPosition = new Vector3D();
            playerTransformAttributes.PlayerPosition.X = playerObject.transform.position.x;
            playerTransformAttributes.PlayerPosition.Y = playerObject.transform.position.y;
            playerTransformAttributes.PlayerPosition.Z = playerObject.transform.position.z;
        }

        /// <summary>
        /// With no enabled camera tagged MainCamera, Camera.main is null, and the camera fields are
        /// left unset.
        /// </summary>
        static void AddCameraTransformAttributes(ICameraTransformAttributes cameraTransformAttributes)
        {
            if (cameraTransformAttributes == null)
                return;

            if (Camera.main != null)
            {
                cameraTransformAttributes.CameraRotation = new Rotation();
                cameraTransformAttributes.CameraRotation.Yaw = Camera.main.transform.rotation.y;
                cameraTransformAttributes.CameraRotation.Pitch = Camera.main.transform.rotation.x;
                cameraTransformAttributes.CameraRotation.Roll = Camera.main.transform.rotation.z;
                cameraTransformAttributes.CameraPosition = new Vector3D();
                cameraTransformAttributes.CameraPosition.X = Camera.main.transform.position.x;
                cameraTransformAttributes.CameraPosition.Y = Camera.main.transform.position.y;
                cameraTransformAttributes.CameraPosition.Z = Camera.main.transform.position.z;
            }
        }

        /// <summary>
        /// With several scenes loaded, this reports only the scene SceneManager marks active.
        /// </summary>
        static void AddMapAttributes(IMapAttributes mapAttributes)
        {
            if (mapAttributes == null)
                return;
            mapAttributes.MapName = SceneManager.GetActiveScene().name;
        }

        /// <summary>
        /// CPUInfo carries processorFrequency, which Unity gives in MHz, cast to ulong. Vendor and
        /// chipset are sent empty.
        /// </summary>
        static void AddCpuAttributes(ICPUAttributes CPUAttributes)
        {
            if (CPUAttributes == null)
                return;
            CPUAttributes.CPUBrand = SystemInfo.processorType;
            CPUAttributes.CPUCores = SystemInfo.processorCount;
            CPUAttributes.CPUInfo = (ulong)SystemInfo.processorFrequency;
            CPUAttributes.CPUVendor = string.Empty;
            CPUAttributes.CPUChipset = string.Empty;
        }

        static void AddGpuAttributes(IGPUAttributes GPUAttributes)
        {
            if (GPUAttributes == null)
                return;
            GPUAttributes.GPUDriver = SystemInfo.graphicsDeviceVersion.ToString();
            GPUAttributes.GPUBrand = SystemInfo.graphicsDeviceName.ToString();
        }

        /// <summary>
        /// ViewportSize is the game window size from Screen. SystemResolution is the main display's
        /// native size from Display.main.
        /// </summary>
        static void AddResolutionAttributes(IResolutionAttributes resolutionAttributes)
        {
            if (resolutionAttributes == null)
                return;

            resolutionAttributes.ViewportSize = new Vector2D();
            resolutionAttributes.ViewportSize.X = Screen.width;
            resolutionAttributes.ViewportSize.Y = Screen.height;
            resolutionAttributes.SystemResolution = new Vector2D();
            resolutionAttributes.SystemResolution.X = Display.main.systemWidth;
            resolutionAttributes.SystemResolution.Y = Display.main.systemHeight;
        }

        /// <summary>
        /// OSIsBattery is true for Charging or NotCharging and false for any other status.
        /// OSHasWifi takes NetworkInterface.GetIsNetworkAvailable, which is true when any
        /// non-loopback, non-tunnel interface is up.
        /// </summary>
        static void AddOperatingSystemAttributes(IOperatingSystemAttributes operatingSystemAttributes)
        {
            if (operatingSystemAttributes == null)
                return;

            operatingSystemAttributes.OSVersion = SystemInfo.operatingSystem;
            operatingSystemAttributes.OSIsBattery =
                (SystemInfo.batteryStatus == BatteryStatus.Charging || SystemInfo.batteryStatus == BatteryStatus.NotCharging)
                    ? true : false;
            operatingSystemAttributes.OSIs64Bit = System.Environment.Is64BitOperatingSystem;
            operatingSystemAttributes.OSHasWifi = System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();
        }

        /// <summary>
        /// LanguageCurrent comes from Unity's systemLanguage and LocaleCurrent from the .NET
        /// current culture, so the two can differ. The default fields are sent empty.
        /// </summary>
        static void AddRegionalAttributes(IRegionalAttributes regionalAttributes)
        {
            if (regionalAttributes == null)
                return;

            regionalAttributes.LanguageCurrent = Application.systemLanguage.ToString();
            regionalAttributes.LocaleCurrent = System.Globalization.CultureInfo.CurrentCulture.EnglishName;
            regionalAttributes.LanguageDefault = string.Empty;
            regionalAttributes.LocaleDefault = string.Empty;
        }

        static string GetMode()
        {
            if (Application.isEditor)
            {
                return "Editor";
            }
            else
            {
                return "Game";
            }
        }

        /// <summary>
        /// Debug.isDebugBuild is true in the editor and in development builds, so editor sessions
        /// always report "Debug".
        /// </summary>
        static string GetBuildType()
        {
            if (Debug.isDebugBuild)
            {
                return "Debug";
            }
            else
            {
                return "Release";
            }
        }

        /// <summary>
        /// Copies the static PlaySessionId, whatever it holds at call time, into the given player's
        /// header. Callers must set or clear the static id first.
        /// </summary>
        static void CommitPlaySessionId(string torrinexWandsPlayerId)
        {
            if (CalriRixSDKWands == null)
                return;

            var playerHeader = CalriRixSDKWands.FindPlayerHeader(torrinexWandsPlayerId);
            playerHeader.PlaySessionID = PlaySessionId;
            CalriRixSDKWands.CommitPlayerHeader(torrinexWandsPlayerId, playerHeader);
        }

        /// <summary>
        /// The new UserID is committed to the header before the login event is sent, even on
        /// failure, so a failed login still leaves the new ids in the header.
        /// </summary>
        static void RecordLogin(GameObject playerObject, string serviceName, UserIdHeader userIdHeader, string failReason)
        {
            if (CalriRixSDKWands == null)
                return;
            
            var wwPlayerId = IdentityProvider.GetPlayerIdFromGameObject(playerObject);
            var playerHeader = CalriRixSDKWands.FindPlayerHeader(wwPlayerId);
            playerHeader.UserID = userIdHeader;
            CalriRixSDKWands.CommitPlayerHeader(wwPlayerId, playerHeader);
            var eventData = new EventData_Login();

            eventData.Service = serviceName;
            // A null or empty reason counts as success, as for logout and registration.
            if (string.IsNullOrEmpty(failReason))
            {
                eventData.Result = "success";
            }
            else
            {
                eventData.Result = "failure";
                eventData.Error = failReason;
            }

            RecordEvent(wwPlayerId, eventData);
        }

        /// <summary>
        /// Passing null returns the class to dropping events. Switching services keeps the static
        /// session ids but does not copy headers to the new service.
        /// </summary>
        public static void SetCalriRixSdk(IWandsService inSdk)
        {
            CalriRixSDKWands = inSdk;
        }
    }
}
