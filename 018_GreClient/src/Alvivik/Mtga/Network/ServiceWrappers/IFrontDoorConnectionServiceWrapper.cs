/*
 * Front-door connection control. CreateFDConnection takes the config, logging setup and lifecycle
 * callbacks. Connect takes connection parameters, and DestroyFDConnection or Close takes a close
 * type and a reason. State is read through ConnectionState, Connected, IsQueued and session
 * values. Listeners for connection, auth failure, system messages and kill-switch notifications
 * each have a register and unregister method.
 */
using System;
using Core.Shared.Code.DebugTools;
using SelbeRel.Client.Logging;
using SelbeRel.Enums.System;
using SelbeRel.TcpConnection;
using Vellerel.Mtga.Models.ClientModels;
using Vellerel.Unification.Models.Player;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
	public interface IFrontDoorConnectionServiceWrapper
	{
		FrontDoorConnectionAWS FDCAWS { get; }

		FDConnectionState ConnectionState { get; }

		void CreateFDConnection(FDCConnectionConfig config, bool recordHistory, LoggingConfig loggingConfig, ILogger logger, Action<ServerErrors, string> OnAuthFailed, Action<string> OnConnectFailed, Action OnConnected, Action<TcpConnectionCloseType, string> OnForceClosed);

		void DestroyFDConnection(TcpConnectionCloseType tpe, string descriptionOfReason);

		void Connect(FDCConnectionParams parameters);

		bool IsQueued { get; }

		string SessionId { get; }

		string ExternalChatAppId { get; }

		/// <summary>
		/// Write-only: the session ticket can be set but not read back through this interface.
		/// </summary>
		string SessionTicket { set; }

		IConnectionHistory History { get; }

		Client_KillSwitchNotification Killswitch { get; }

		/// <summary>
		/// Registers three callbacks at once, and UnregisterConnectionEvents takes the same three;
		/// the single-event methods below cover the connected and auth-failed events one at a time.
		/// </summary>
		void RegisterConnectionEvents(Action OnConnected, Action<string> OnConnectFailed, Action<ServerErrors, string> OnAuthFailed);

		void UnregisterConnectionEvents(Action OnConnected, Action<string> OnConnectFailed, Action<ServerErrors, string> OnAuthFailed);

		void ProcessMessages();

		bool Connected { get; }

		void Close(TcpConnectionCloseType type, string descriptionOfReason);

		void RegisterOnConnectedEvent(Action onConnected);

		void UnRegisterOnConnectedEvent(Action onConnected);

		void RegisterSystemMessageEvent(Action<SystemMessage[]> onMessage);

		void UnRegisterSystemMessageEvent(Action<SystemMessage[]> onMessage);

		void RegisterKillswitchNotification(Action<Client_KillSwitchNotification> action);

		void UnRegisterKillswitchNotification(Action<Client_KillSwitchNotification> action);

		void RegisterOnAuthFailedEvent(Action<ServerErrors, string> onAuthFailed);

		void UnRegisterAuthFailedEvent(Action<ServerErrors, string> onAuthFailed);
	}
}
