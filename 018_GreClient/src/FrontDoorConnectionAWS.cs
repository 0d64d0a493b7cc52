/*
 * Socket callbacks run off the caller's thread and only enqueue events; all handling happens in
 * ProcessMessages. _sendLock guards the pending-command map and the rate limiter, which callers
 * and the socket path both reach. The state moves from Disconnected to Connecting (Connect), then
 * Authenticating (socket open), then Connected (successful auth reply), and back to Disconnected
 * on any close or failure. Until Connected, Send fails every command at once, so the
 * authentication command is written straight to the socket instead. Disconnection fails every
 * command still waiting for a reply.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using AWS;
using Alvivik.Mtga.Network.ServiceWrappers;
using Core.Shared.Code.DebugTools;
using Core.Shared.Code.Utilities;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using MTGA.FrontDoorConnection;
using Newtonsoft.Json;
using SelbeRel.Client.Logging;
using SelbeRel.Enums.Player;
using SelbeRel.Enums.System;
using SelbeRel.MessageSerialization;
using SelbeRel.Models.Network;
using SelbeRel.Promises;
using SelbeRel.Protocol;
using SelbeRel.TcpConnection;
using SharedClientCore.SharedClientCore.Code.ClientModels;
using Vellerel.Mtga.FrontDoorModels;
using Vellerel.Mtga.Models.ClientModels;
using Vellerel.Mtga.Utils;
using Vellerel.Unification.Models.Event;
using Vellerel.Unification.Models.FrontDoor;
using Vellerel.Unification.Models.JsonConverters;
using Vellerel.Unification.Models.Player;
using Vellerel.Unification.Models.Quest;
using Cmd = SelbeRel.Protocol.Cmd;
using ClientPeriodicRewards = Vellerel.Unification.Models.Rewards.ClientPeriodicRewards;
using SystemMessage = Vellerel.Unification.Models.Player.SystemMessage;

/// <summary>
/// The connection to the front door (the lobby server). Commands go out as Cmd envelopes in the
/// frames of a TcpConnection, each with a promise that the response of the same TransId settles;
/// a response without TransId is a pushed notification. Everything the socket reports is queued
/// and handled on the caller's thread in ProcessMessages. Once the socket is open the connection
/// authenticates with the session ticket, and only then counts as Connected.
/// </summary>
public class FrontDoorConnectionAWS : IFrontDoorConnection
{
	/// <summary>
	/// Reconnecting is never assigned in this class.
	/// </summary>
	public enum FrontDoorConnectionState
	{
		Disconnected,
		Connecting,
		Reconnecting,
		Authenticating,
		Connected
	}

	/// <summary>
	/// Any.GetTypeName strips this prefix again in Decode, leaving the full C# type name to
	/// compare.
	/// </summary>
	private const string TypeUrlPrefix = "type.googleapis.com/";
	/// <summary>
	/// The length in seconds of the window that MessageCountLimit counts commands in.
	/// </summary>
	private const double RateLimitIntervalSec = 1.0;

	private readonly FDCConnectionConfig _config;
	private readonly ILogger _logger;
	private readonly LoggingConfig _loggingConfig;
	private readonly JsonSerializerSettings _jsonSettings;
	/// <summary>
	/// Each event keeps the socket that raised it, so events from a replaced socket can be told
	/// apart.
	/// </summary>
	private readonly ConcurrentQueue<(TcpConnection Tcp, ITcpEvent Event)> _tcpEvents = new ConcurrentQueue<(TcpConnection, ITcpEvent)>();
	/// <summary>
	/// Keyed by TransId. Entries leave the map on a reply or on disconnection, always under
	/// _sendLock.
	/// </summary>
	private readonly Dictionary<Guid, IFDPromiseWriter> _pending = new Dictionary<Guid, IFDPromiseWriter>();
	private readonly MessageRateLimiter _rateLimiter;
	/// <summary>
	/// Held around every use of _pending and _rateLimiter.
	/// </summary>
	private readonly object _sendLock = new object();
	private TcpConnection _tcp;
	private FDCConnectionParams _params;
	/// <summary>
	/// Compared with each reply's TransId to recognise the reply to the latest authentication.
	/// </summary>
	private Guid _authTransId;

	public FrontDoorConnectionState ConnectionState { get; private set; } = FrontDoorConnectionState.Disconnected;

	public bool Connected => ConnectionState == FrontDoorConnectionState.Connected;

	/// <summary>True while the rate limiter holds new commands back.</summary>
	public bool IsQueued
	{
		get
		{
			// ProcessQueue and SendWithLimitCheck change the limiter's queue under the same lock.
			lock (_sendLock)
			{
				return _rateLimiter.IsQueuing;
			}
		}
	}

	public string SessionId { get; private set; }

	public string ExternalChatAppId { get; private set; }

	/// <summary>The platform's token for the account; Connect takes the one its parameters carry.</summary>
	public string SessionTicket { get; set; }

	public ConnectionHistoryAws History { get; }

	/// <summary>
	/// Starts from a notification built from null until the server pushes one.
	/// </summary>
	public Client_KillSwitchNotification Killswitch { get; private set; } = new Client_KillSwitchNotification(null);

	public event Action OnConnected;
	public event Action<ServerErrors, string> OnAuthFailed;
	public event Action<string> OnConnectFailed;
	public event Action<TcpConnectionCloseType, string> OnForceClosed;
	public event Action<Client_KillSwitchNotification> OnMsg_KillSwitchNotification;
	public event Action<SystemMessage[]> OnMsg_System_Message;
	public event Action<ChallengeNotification> OnMsg_ChallengeNotification;
	public event Action<Client_TournamentIsReady> OnMsg_TournamentIsReady;
	public event Action<Client_TournamentRoundIsReady> OnMsg_TournamentRoundIsReady;
	public event Action<InventoryInfoShared> OnMsg_InventoryInfoUpdated_AWS;
	public event Action<StaticContentResponse> OnMsg_StaticContentNotification;
	public event Action<RankProgress> OnRankProgressReceived;
	public event Action<MythicRatingUpdated> OnMythicRatingUpdated;

	/// <summary>
	/// creator names the code that made the connection, for the log. A MessageCountLimit of 0 or
	/// less sets no limit on commands per interval.
	/// </summary>
	public FrontDoorConnectionAWS(FDCConnectionConfig config, bool recordHistory, ILogger logger, string creator, LoggingConfig loggingConfig)
	{
		_config = config;
		// Without a logger or logging config, defaults are used, so neither field is ever null.
		_logger = logger ?? new ConsoleLogger();
		_loggingConfig = loggingConfig ?? new LoggingConfig();
		History = new ConnectionHistoryAws(recordHistory);
		_jsonSettings = new JsonSerializerSettings
		{
			ContractResolver = new FrontDoorConnectionContractResolver(_logger, new StringCache())
		};
		// For example, 0 becomes int.MaxValue, which sets no practical limit per one-second
		// window.
		int limit = config.MessageCountLimit > 0 ? config.MessageCountLimit : int.MaxValue;
		// The limiter calls SendNow when it lets a command through, which happens inside
		// _sendLock.
		_rateLimiter = new MessageRateLimiter(new MessageRateLimiter.Config(limit, RateLimitIntervalSec, SendNow,
			MessageRateLimiter.Config.DefaultGetMessagePriorityFunc, _logger));
		_logger.Debug($"FrontDoorConnectionAWS created by {creator}");
	}

	/// <summary>
	/// Opens the socket to the host and port of the parameters; authentication follows in
	/// ProcessMessages once the socket reports it is open.
	/// </summary>
	public void Connect(FDCConnectionParams parameters)
	{
		// Kept for Authenticate, which runs later from ProcessMessages.
		_params = parameters;
		// An empty ticket keeps whatever SessionTicket already held.
		if (!string.IsNullOrEmpty(parameters.SessionTicket))
		{
			SessionTicket = parameters.SessionTicket;
		}
		ChangeState(FrontDoorConnectionState.Connecting);
		var tcp = new TcpConnection(_logger);
		// A value of zero or less leaves the TcpConnection default timeout.
		if (_config.InactivityTimeoutMs > 0)
		{
			tcp.InactivityTimeoutMs = _config.InactivityTimeoutMs;
		}
		// Captured per socket: a close before the open is reported as a failed connect, and one
		// after it as a forced close.
		bool opened = false;
		tcp.OnConnected = () =>
		{
			opened = true;
			_tcpEvents.Enqueue((tcp, new TcpOpenedEvent()));
		};
		tcp.OnClose = (status, reason) => _tcpEvents.Enqueue((tcp, opened
			? new TcpClosedEvent { Status = status, Reason = reason }
			: new TcpConnectFailedEvent { Status = status, Reason = reason }));
		tcp.OnMsgReceived = (buffer, offset, length, version) =>
		{
			// The received slice is copied into its own array, so the queued event does not depend
			// on the buffer after the callback returns.
			var bytes = new byte[length];
			Array.Copy(buffer, offset, bytes, 0, length);
			_tcpEvents.Enqueue((tcp, new TcpFrontDoorMessageReceivedEvent { Bytes = bytes, SerializationFormat = SerializationFormat.Protobuf }));
		};
		// Set before Connect, so events from this socket pass the check in ProcessMessages from
		// the first one.
		_tcp = tcp;
		tcp.Connect(parameters.Host, parameters.Port);
	}

	/// <summary>
	/// Closes the socket; commands still waiting fail as disconnected. A connection closed here
	/// raises no OnForceClosed.
	/// </summary>
	public void Close(TcpConnectionCloseType type, string descriptionOfReason)
	{
		// _tcp is cleared before closing, so the close event of this socket is dropped as stale
		// and raises no OnForceClosed.
		var tcp = _tcp;
		_tcp = null;
		tcp?.Close(type, descriptionOfReason);
		Disconnected(ErrorSource.Disconnect, descriptionOfReason);
	}

	/// <summary>A JSON command: a string request is taken as JSON already written.</summary>
	public Promise<T> SendMessage<T>(CmdType cmdType, object request = null)
	{
		// A null request sends no payload at all.
		string json = request == null ? null : request as string ?? JsonConvert.SerializeObject(request, _jsonSettings);
		// Each command gets a new TransId, and the reply is matched to it.
		var cmd = new Cmd { Type = cmdType, TransId = Guid.NewGuid() };
		if (json != null)
		{
			cmd.JsonPayload = ByteString.CopyFromUtf8(json);
		}
		return Send(cmd, Decode<T>);
	}

	/// <summary>A protobuf command; the message goes packed under its C# type name.</summary>
	public Promise<TResponse> SendMessage<TResponse>(CmdType cmdType, IMessage request = null) where TResponse : IMessage<TResponse>, new()
	{
		var cmd = new Cmd { Type = cmdType, TransId = Guid.NewGuid() };
		if (request != null)
		{
			// Payload and decoder must agree: Decode rejects a reply whose type URL does not name
			// TResponse.
			cmd.ProtobufPayload = Pack(request);
		}
		return Send(cmd, Decode<TResponse>);
	}

	public Promise<ClientPeriodicRewards> GetDailyWeeklyRewards()
	{
		return SendMessage<ClientPeriodicRewards>(CmdType.PeriodicRewardsGetStatus, new ParameterlessRequest());
	}

	public Promise<ClientQuestCollection> SwapQuests(Guid questId)
	{
		return SendMessage<ClientQuestCollection>(CmdType.QuestSwapQuest, new SwapQuestReq { QuestId = questId });
	}

	public void SetKillSwitchData(DTO_KillSwitchNotification killSwitch)
	{
		// The stored switch data is replaced before listeners are told.
		Killswitch = new Client_KillSwitchNotification(killSwitch);
		OnMsg_KillSwitchNotification?.Invoke(Killswitch);
	}

	public static Any Pack(IMessage message)
	{
		// The type URL ends in the full C# name, which Decode checks on replies.
		return new Any { TypeUrl = TypeUrlPrefix + message.GetType().FullName, Value = message.ToByteString() };
	}

	/// <summary>
	/// Handles what the socket reported since the last call, then sends the commands the rate
	/// limiter let through; call it regularly, e.g. once per frame.
	/// </summary>
	public void ProcessMessages()
	{
		// Events are drained in arrival order, on the caller's thread.
		while (_tcpEvents.TryDequeue(out var item))
		{
			// Events of a connection closed or replaced since are dropped.
			if (!ReferenceEquals(item.Tcp, _tcp))
			{
				continue;
			}
			HandleTcpEvent(item.Event);
		}
		lock (_sendLock)
		{
			// Sends, through SendNow, the commands the limiter now allows.
			_rateLimiter.ProcessQueue();
		}
	}

	private void HandleTcpEvent(ITcpEvent tcpEvent)
	{
		// Received messages are recorded with their command in HandleResponse instead.
		if (History.RecordHistory && !(tcpEvent is TcpFrontDoorMessageReceivedEvent))
		{
			History.RecordStateMessageForHistory("ConnectionStateChanged", tcpEvent.GetType().Name);
		}
		switch (tcpEvent)
		{
			case TcpOpenedEvent _:
				Authenticate();
				break;
			case TcpConnectFailedEvent failed:
				// With _tcp null, any later events of the failed socket are dropped.
				_tcp = null;
				Disconnected(ErrorSource.NotConnected, failed.Reason);
				OnConnectFailed?.Invoke(failed.Reason);
				break;
			case TcpClosedEvent closed:
				_tcp = null;
				Disconnected(ErrorSource.Disconnect, closed.Reason);
				OnForceClosed?.Invoke(closed.Status, closed.Reason);
				break;
			case TcpFrontDoorMessageReceivedEvent received:
				// The received array is parsed here, on the caller's thread.
				HandleResponse(Response.Parser.ParseFrom(received.Bytes), received.Bytes.Length);
				break;
		}
	}

	private void Authenticate()
	{
		// This is set before sending, so Send still fails other commands until the reply arrives.
		ChangeState(FrontDoorConnectionState.Authenticating);
		var request = new AuthenticateReq
		{
			ClientVersion = _params.ClientVersion,
			Token = SessionTicket,
			PersonaId = _params.PlayerId,
			AcceptedPolicy = _params.AcceptsPolicy?.Invoke() ?? false
		};
		// Built by hand instead of through Send, which would fail it for not being Connected. It
		// also skips the rate limiter.
		var cmd = new Cmd { Type = CmdType.Authenticate, TransId = Guid.NewGuid(), JsonPayload = ByteString.CopyFromUtf8(JsonConvert.SerializeObject(request, _jsonSettings)) };
		_authTransId = cmd.TransId;
		var promise = NewPromise(cmd, Decode<FrontDoorSessionResp>);
		lock (_sendLock)
		{
			// Registered before it is sent, so its reply always finds the promise.
			_pending[cmd.TransId] = promise;
			SendNow(promise);
		}
	}

	private void HandleResponse(Response response, int size)
	{
		IFDPromiseWriter promise;
		lock (_sendLock)
		{
			// Lookup and removal happen together under the lock, so a reply settles its promise at
			// most once.
			if (_pending.TryGetValue(response.TransId, out promise))
			{
				_pending.Remove(response.TransId);
			}
		}
		// Unknown TransIds, including Guid.Empty, go to HandleNotification.
		if (promise == null)
		{
			HandleNotification(response, size);
			return;
		}
		if (History.RecordHistory)
		{
			History.RecordIncomingFrontDoorMessageForHistory(response, promise.CmdType, size);
		}
		if (response.IsError)
		{
			promise.SetError(response.Error);
		}
		else
		{
			promise.SetResult(response);
		}
		// The promise is settled before this, so Authenticated can read its result or error.
		if (response.TransId == _authTransId)
		{
			Authenticated((FDPromise<FrontDoorSessionResp>)promise, response);
		}
	}

	/// <summary>A refused authentication is reported and the connection closed.</summary>
	private void Authenticated(FDPromise<FrontDoorSessionResp> promise, Response response)
	{
		if (!promise.Successful)
		{
			// When the reply is not itself an error, the promise's own error message and
			// FD_AuthError are used.
			ServerErrors code = response.IsError ? response.Error.Code : ServerErrors.FD_AuthError;
			string message = response.IsError ? response.Error.Message : promise.Error.Message;
			// Close fails pending commands and sets Disconnected before OnAuthFailed listeners
			// run.
			Close(TcpConnectionCloseType.NormalClosure, "Authentication failed");
			OnAuthFailed?.Invoke(code, message);
			return;
		}
		SessionId = promise.Result.SessionId;
		ExternalChatAppId = promise.Result.ExternalChatAppId;
		// From here on, Send accepts commands.
		ChangeState(FrontDoorConnectionState.Connected);
		OnConnected?.Invoke();
	}

	private void HandleNotification(Response response, int size)
	{
		// A non-empty TransId with no pending promise is only logged.
		if (response.TransId != Guid.Empty)
		{
			_logger.Info($"FrontDoorConnectionAWS: response to an unknown command {response.TransId}");
			return;
		}
		var notification = Decode<PushNotification>(response);
		if (History.RecordHistory)
		{
			History.RecordIncomingFrontDoorMessageForHistory(response, notification.Type, size);
		}
		switch (notification.Type)
		{
			case ENotificationType.KillSwitchNotification:
				SetKillSwitchData(notification.KillSwitchNotification);
				break;
			case ENotificationType.SystemMessage:
				OnMsg_System_Message?.Invoke(notification.SystemMessages);
				break;
			case ENotificationType.InventoryChanged:
				OnMsg_InventoryInfoUpdated_AWS?.Invoke(AWSInventoryConversions.ConvertInventoryInfo(notification.InventoryInfo));
				break;
			case ENotificationType.ChallengeNotification:
				OnMsg_ChallengeNotification?.Invoke(notification.ChallengeNotification);
				break;
			// Tournament notifications of other types fall through to the default log.
			case ENotificationType.TournamentNotification when notification.TournamentNotification.TournamentNotificationType == ETournamentNotificationType.TournamentIsReady:
				OnMsg_TournamentIsReady?.Invoke(Client_TournamentIsReady.ConvertToClientModel(notification.TournamentNotification));
				break;
			case ENotificationType.TournamentNotification when notification.TournamentNotification.TournamentNotificationType == ETournamentNotificationType.RoundStarted:
				OnMsg_TournamentRoundIsReady?.Invoke(Client_TournamentRoundIsReady.ConvertToClientModel(notification.TournamentNotification));
				break;
			case ENotificationType.StaticContentNotification:
				OnMsg_StaticContentNotification?.Invoke(notification.StaticContentNotification);
				break;
			default:
				_logger.Info($"FrontDoorConnectionAWS: notification {notification.Type} not handled");
				break;
		}
	}

	private Promise<T> Send<T>(Cmd cmd, Func<Response, T> decode)
	{
		var promise = NewPromise(cmd, decode);
		// A command made while not Connected is failed at once and never registered or sent.
		if (!Connected)
		{
			promise.SetError(ErrorSource.NotConnected, $"{cmd.Type}: not connected to the front door");
			return promise;
		}
		if (_loggingConfig.VerboseLogs)
		{
			// Display names are scrubbed from the logged payload.
			_logger.Info($"{DateTime.Now}: to front door: {cmd.Type}\n{cmd.DumpPayload().ScrubDisplayName()}");
		}
		lock (_sendLock)
		{
			// Registered before the limiter, which may call SendNow right away.
			_pending[cmd.TransId] = promise;
			_rateLimiter.SendWithLimitCheck(promise);
		}
		return promise;
	}

	private FDPromise<T> NewPromise<T>(Cmd cmd, Func<Response, T> decode)
	{
		// The command is serialized now, so later changes to cmd do not reach the wire.
		return new FDPromise<T>(cmd, new ProtobufMsg(cmd.ToByteArray(), cmd.TransId), cmd.DumpPayload(), decode);
	}

	private void SendNow(IFDPromiseWriter promise)
	{
		// With no socket nothing is sent, and the promise stays in _pending until a reply or
		// Disconnected removes it.
		_tcp?.Send(promise.Request);
		if (History.RecordHistory)
		{
			History.RecordOutgoingMessageForHistory(ToCmd(promise));
		}
	}

	/// <summary>
	/// The framed body is parsed back into a Cmd only to record it in the history.
	/// </summary>
	private static Cmd ToCmd(IFDPromiseWriter promise)
	{
		var bytes = new byte[promise.Request.GetBodyLength()];
		promise.Request.WriteToBuffer(bytes, 0);
		return Cmd.Parser.ParseFrom(bytes);
	}

	/// <summary>
	/// Reads a response as T: a protobuf payload must name T's type, a JSON payload is read with
	/// the front-door converters.
	/// </summary>
	private T Decode<T>(Response response)
	{
		// A compressed payload is expanded before either format is read.
		response.Decompress();
		if (response.Format == SerializationFormat.Protobuf)
		{
			string typeName = Any.GetTypeName(response.ProtobufPayload.TypeUrl);
			if (typeName != typeof(T).FullName)
			{
				// A protobuf payload of another type throws here instead of being read as T.
				throw new InvalidDataException($"Expected a {typeof(T).FullName}, got a {typeName}");
			}
			var message = (IMessage)Activator.CreateInstance(typeof(T));
			message.MergeFrom(response.ProtobufPayload.Value);
			return (T)message;
		}
		return JsonConvert.DeserializeObject<T>(response.JsonPayload.ToStringUtf8(), _jsonSettings);
	}

	private void Disconnected(ErrorSource source, string reason)
	{
		// The map is copied and cleared under the lock, and the errors are set outside it. A
		// command registered meanwhile lands in the emptied map.
		List<IFDPromiseWriter> pending;
		lock (_sendLock)
		{
			pending = new List<IFDPromiseWriter>(_pending.Values);
			_pending.Clear();
		}
		foreach (var promise in pending)
		{
			promise.SetError(source, $"{promise.CmdType}: {reason}");
		}
		// The state is set after the promises fail, so their error handlers still see the old
		// state.
		ChangeState(FrontDoorConnectionState.Disconnected);
	}

	private void ChangeState(FrontDoorConnectionState state)
	{
		// A repeated state is ignored, so the history records only real changes.
		if (ConnectionState == state)
		{
			return;
		}
		ConnectionState = state;
		if (History.RecordHistory)
		{
			History.RecordStateMessageForHistory("FrontDoorConnectionState", state);
		}
	}
}
