/*
 * Wraps one FrontDoorConnectionAWS behind the front-door connection interface: it creates the
 * connection, forwards connect and close calls, and exposes connection state and session values.
 * Callers hook and unhook its events through the Register and UnRegister methods.
 * CreateFDConnection must run before Connect, the SessionTicket setter, RegisterConnectionEvents,
 * UnregisterConnectionEvents, RegisterOnConnectedEvent, RegisterOnAuthFailedEvent and
 * RegisterSystemMessageEvent, because those dereference the connection without a null check. After
 * DestroyFDConnection clears the field, those members throw, while the null-guarded members return
 * defaults or do nothing.
 */
using System;
using SelbeRel.Client.Logging;
using SelbeRel.Enums.Player;
using SelbeRel.Enums.System;
using SelbeRel.Models.Network;
using Core.Shared.Code.DebugTools;
using SelbeRel.TcpConnection;
using Vellerel.Mtga.Models.ClientModels;
using Vellerel.Unification.Models.Player;
using SystemMessage = Vellerel.Unification.Models.Player.SystemMessage;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
    public class AwsFrontDoorConnectionServiceWrapper : IFrontDoorConnectionServiceWrapper
    {
        private FrontDoorConnectionAWS _frontDoorConnectionAWS;
        private FDCConnectionConfig _config;

        /// <summary>
        /// Maps the AWS connection's own state enum onto the interface's FDConnectionState, one
        /// case per value.
        /// </summary>
        public FDConnectionState ConnectionState
        {
            get
            {
                // Disconnected is the fallback: it is returned when no connection exists and for
                // any AWS state not listed in the switch.
                FDConnectionState connectionStage = FDConnectionState.Disconnected;
                if (FDCAWS == null)
                {
                    return connectionStage;
                }
                
                switch (FDCAWS.ConnectionState)
                {
                    case FrontDoorConnectionAWS.FrontDoorConnectionState.Disconnected:
                        connectionStage = FDConnectionState.Disconnected;
                        break;
                    case FrontDoorConnectionAWS.FrontDoorConnectionState.Connecting:
                        connectionStage = FDConnectionState.Connecting;
                        break;
                    case FrontDoorConnectionAWS.FrontDoorConnectionState.Reconnecting:
                        connectionStage = FDConnectionState.Reconnecting;
                        break;
                    case FrontDoorConnectionAWS.FrontDoorConnectionState.Authenticating:
                        connectionStage = FDConnectionState.Authenticating;
                        break;
                    case FrontDoorConnectionAWS.FrontDoorConnectionState.Connected:
                        connectionStage = FDConnectionState.Connected;
                        break;                
                }

                return  connectionStage;
            }
        }

        public FrontDoorConnectionAWS FDCAWS => _frontDoorConnectionAWS;

        /// <summary>
        /// Builds a new connection from the config and attaches the four callbacks. The config is
        /// kept because Connect later reads its ApplicationVersion.
        /// </summary>
        public void CreateFDConnection(FDCConnectionConfig config, bool recordHistory, LoggingConfig loggingConfig, SelbeRel.Client.Logging.ILogger logger, Action<ServerErrors, string> onAuthFailed, Action<string> onConnectFailed, Action onConnected, 
            Action<TcpConnectionCloseType, string> onForceClosed)
        {
            _config = config;
            // The fixed string is passed to the connection constructor as given.
            _frontDoorConnectionAWS = new FrontDoorConnectionAWS(_config, recordHistory, logger, "ArenaGlobals.Constructor",
                loggingConfig);
            _frontDoorConnectionAWS.OnAuthFailed += onAuthFailed;
            _frontDoorConnectionAWS.OnConnectFailed += onConnectFailed;
            _frontDoorConnectionAWS.OnConnected += onConnected;
            _frontDoorConnectionAWS.OnForceClosed += onForceClosed;
        }

        /// <summary>
        /// Requires CreateFDConnection first, since both _frontDoorConnectionAWS and _config are
        /// dereferenced here.
        /// </summary>
        public void Connect(FDCConnectionParams parameters)
        {
            // Any state other than Disconnected, including Connecting, Reconnecting or
            // Authenticating, is closed first, so only one connection attempt is live at a time.
            if (_frontDoorConnectionAWS.ConnectionState != FrontDoorConnectionAWS.FrontDoorConnectionState.Disconnected)
            {
                // Close existing connection.
                _frontDoorConnectionAWS.Close(TcpConnectionCloseType.NormalClosure, "Duplicate Connection");
            }

            // Overwrites whatever ClientVersion the caller set with the configured application
            // version.
            parameters.ClientVersion = _config.ApplicationVersion;

            _frontDoorConnectionAWS.Connect(parameters);
        }

        /// <summary>
        /// These read-only members fall back to false, an empty string or null when no connection
        /// exists, so they are usable before creation or after destruction.
        /// </summary>
        public bool IsQueued => _frontDoorConnectionAWS?.IsQueued ?? false;

        public string SessionId => _frontDoorConnectionAWS?.SessionId ?? string.Empty;

        public string ExternalChatAppId => _frontDoorConnectionAWS?.ExternalChatAppId ?? string.Empty;

        /// <summary>
        /// Write-only, and it throws if no connection has been created.
        /// </summary>
        public string SessionTicket
        {
            set
            {
                _frontDoorConnectionAWS.SessionTicket = value;
            }
        }

        public IConnectionHistory History => _frontDoorConnectionAWS?.History;

        public bool Connected => _frontDoorConnectionAWS?.Connected ?? false;

        public Client_KillSwitchNotification Killswitch => _frontDoorConnectionAWS?.Killswitch;

        /// <summary>
        /// To detach later, the same delegate instances must be passed to
        /// UnregisterConnectionEvents, because event removal only matches identical delegates.
        /// </summary>
        public void RegisterConnectionEvents(Action onConnected, Action<string> onConnectFailed, Action<ServerErrors, string> onAuthFailed)
        {
            _frontDoorConnectionAWS.OnConnected += onConnected;
            _frontDoorConnectionAWS.OnConnectFailed += onConnectFailed;
            _frontDoorConnectionAWS.OnAuthFailed += onAuthFailed;
        }

        public void UnregisterConnectionEvents(Action onConnected, Action<string> onConnectFailed, Action<ServerErrors, string> onAuthFailed)
        {
            _frontDoorConnectionAWS.OnConnected -= onConnected;
            _frontDoorConnectionAWS.OnConnectFailed -= onConnectFailed;
            _frontDoorConnectionAWS.OnAuthFailed -= onAuthFailed;
        }
        
        /// <summary>
        /// Does nothing when no connection exists.
        /// </summary>
        public void ProcessMessages()
        {
            _frontDoorConnectionAWS?.ProcessMessages();
        }

        /// <summary>
        /// If no connection exists yet, the handler is dropped, not stored, so it will not be
        /// attached to a connection created later.
        /// </summary>
        public void RegisterKillswitchNotification(Action<Client_KillSwitchNotification> action)
        {
            if (_frontDoorConnectionAWS != null)
            {
                _frontDoorConnectionAWS.OnMsg_KillSwitchNotification += action;
            }
        }

        public void UnRegisterKillswitchNotification(Action<Client_KillSwitchNotification> action)
        {
            if (_frontDoorConnectionAWS != null)
            {
                _frontDoorConnectionAWS.OnMsg_KillSwitchNotification -= action;
            }
        }

        public void Close(TcpConnectionCloseType type, string descriptionOfReason)
        {
            _frontDoorConnectionAWS?.Close(type, descriptionOfReason);
        }

        /// <summary>
        /// Unlike its UnRegister counterpart, this has no null guard.
        /// </summary>
        public void RegisterOnConnectedEvent(Action onConnected)
        {
            _frontDoorConnectionAWS.OnConnected += onConnected;
        }

        public void UnRegisterOnConnectedEvent(Action onConnected)
        {
            if (_frontDoorConnectionAWS != null)
            {
                _frontDoorConnectionAWS.OnConnected -= onConnected;
            }
        }

        public void RegisterOnAuthFailedEvent(Action<ServerErrors, string> onAuthFailed)
        {
            _frontDoorConnectionAWS.OnAuthFailed += onAuthFailed;
        }

        public void UnRegisterAuthFailedEvent(Action<ServerErrors, string> onAuthFailed)
        {
            if (_frontDoorConnectionAWS != null)
            {
                _frontDoorConnectionAWS.OnAuthFailed -= onAuthFailed;
            }
        }

        public void RegisterSystemMessageEvent(Action<SystemMessage[]> onMessage)
        {
            _frontDoorConnectionAWS.OnMsg_System_Message += onMessage;
        }

        public void UnRegisterSystemMessageEvent(Action<SystemMessage[]> onMessage)
        {
            if (_frontDoorConnectionAWS != null)
            {
                _frontDoorConnectionAWS.OnMsg_System_Message -= onMessage;
            }
        }

        /// <summary>
        /// Closes with the reason "OnDestroy" and then releases the connection. A second call does
        /// nothing, because the field is already null.
        /// </summary>
        public void DestroyFDConnection(TcpConnectionCloseType type, string descriptionOfReason)
        {
            if (_frontDoorConnectionAWS != null)
            {
                _frontDoorConnectionAWS.Close(type, "OnDestroy");
                _frontDoorConnectionAWS = null;
            }
        }
    }
}
