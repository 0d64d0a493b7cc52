/*
 * Runs a client's session with a match service over a TCP connection and passes rules-engine
 * messages in both directions. TCP callbacks only put events on a concurrent queue. The owner must
 * call ProcessMessages repeatedly, and each call handles at most one queued item. The expected
 * order is Connect, then authentication on open, then CreateMatch or ConnectToGRE, then room-state
 * updates. MatchDoorState tracks these steps, and every change raises MatchConnectionStateChanged.
 * Outgoing and incoming messages go to History when recording is on. Close empties both queues
 * before it shuts the socket.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Core.Shared.Code.DebugTools;
using Core.Shared.Code.Utilities;
using Google.Protobuf;
using Newtonsoft.Json.Linq;
using SelbeRel.TcpConnection;
using SelbeRel.Client.Logging;
using Vellerel.EVVAVEX.GreProtobuf;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Network
{
	public class GREConnection : IGREConnection, IDisposable
	{
		/// <summary>
		/// Size limits used by both the history recorder and verbose logging. Larger messages are
		/// replaced by a placeholder or a summary instead of being written out in full.
		/// </summary>
		private const int MaxLoggableGameStateMessageCount = 5;
		private const int MaxLoggableGameObjectCount       = 50;
		private const int MaxLoggableAnnotationCount       = 50;

		private readonly ClientToGREMessage _connectMessage;
		/// <summary>
		/// Readonly and set only here, so every authentication request carries -1 as its inactivity
		/// timeout.
		/// </summary>
		private readonly int              _clientDesiredTimeoutMs = -1;
		private readonly LoggingConfig    _loggingConfig;
		private readonly IMatchTcpConnection  _tcpConnection;
		private readonly ClientType       _clientType;
		private readonly ILogger          _logger;
		/// <summary>
		/// Filled by the TCP callback and drained by ProcessMessages. The concurrent queue lets the
		/// enqueue and the dequeue happen on different threads.
		/// </summary>
		private readonly ConcurrentQueue<ITcpEvent> _tcpEventQueue = new ConcurrentQueue<ITcpEvent>();
		/// <summary>
		/// Rules-engine messages unpacked from a single match-service event. This is a plain Queue,
		/// so it should only be touched from the thread that calls ProcessMessages and Close.
		/// </summary>
		private readonly Queue<GREToClientMessage> _greToClientMessages = new Queue<GREToClientMessage>();

		/// <summary>
		/// Set by Connect and replaced by the ClientId in the authentication response.
		/// HandleTcpOpen reads these three fields to build the authentication request.
		/// </summary>
		private string _userId;
		private string _accessToken;
		private string _clientVersion;

		public IConnectionHistory History { get; private set; }

		public string MatchId { get; private set; }
		public string   McFabricUri     { get; private set; }
		public MatchDoorConnectionState MatchDoorState { get; private set; }

		public event Action<MatchDoorConnectionState, MatchDoorConnectionState> MatchConnectionStateChanged;
		public event Action<GREToClientMessage>                                 MessageReceived;
		public event Action<string, string, string>                             ServerExceptionReceived;
		public event System.Action                                              MatchCompleted;
		public event Action<string> ConnectionLost;
		public event Action<string> ConnectionFailed;
		public event Action<(string MatchCompletedReason, string ErrorMessage)> MatchFailed;

		public GREConnection(
			ClientToGREMessage connectMessage,
			LoggingConfig       loggingConfig,
			IMatchTcpConnection tcpConnection,
			ILogger             logger            = null,
			ClientType          clientType        = ClientType.User,
			bool                recordHistory     = false
		)
		{
			_connectMessage    = connectMessage ?? new ClientToGREMessage { Type = ClientMessageType.None };
			_loggingConfig     = loggingConfig ?? new LoggingConfig();
			_logger            = logger ?? new ConsoleLogger();
			History            = new ConnectionHistory(recordHistory);
			_clientType        = clientType;
			_tcpConnection         = tcpConnection ?? NullMatchTcpConnection.Default;
			_tcpConnection.TcpEventReceived += OnTcpMessageReceived;
		}

		private void OnTcpMessageReceived(ITcpEvent tcpEvent)
		{
			_tcpEventQueue.Enqueue(tcpEvent);
		}

		/// <summary>
		/// The event fires only on a real transition. When Close follows HandleTcpClosed, the
		/// second change to Disconnected is silent.
		/// </summary>
		private void ChangeMatchConnectionState(MatchDoorConnectionState newState)
		{
			if (MatchDoorState == newState)
			{
				return;
			}
			var oldState = MatchDoorState;
			MatchDoorState = newState;
			MatchConnectionStateChanged?.Invoke(oldState, MatchDoorState);
		}

		/// <summary>
		/// The credentials must be stored before the socket opens, because HandleTcpOpen reads them
		/// once the opened event is processed.
		/// </summary>
		public void Connect(ConnectionConfig greConnectionConfig)
		{
			_userId                 = greConnectionConfig.UserId;
			_accessToken            = greConnectionConfig.AccessToken;
			_clientVersion          = greConnectionConfig.ClientVersion;
			_tcpConnection.Connect(greConnectionConfig);
		}

		public void CreateMatch(ClientToMatchServiceMessage createMatchMsg)
		{
			// The request is dropped silently, with no state change, if a match id is already
			// known or the socket is not connected.
			if (!string.IsNullOrEmpty(MatchId) || !_tcpConnection.IsConnected)
			{
				return;
			}

			SendNetworkMessage(createMatchMsg);
			ChangeMatchConnectionState(MatchDoorConnectionState.ConnectedToMatchDoor_CreatingMatch);
		}

		public void SendMessage(ClientToGREMessage greMessage)
		{
			// The match service's messages have no timer-state request, so every message is
			// wrapped as a rules-engine message.
			var greMsg = new ClientToMatchServiceMessage
			{
				ClientToMatchServiceMessageType = ClientToMatchServiceMessageType.ClientToGremessage,
				Payload                         = greMessage.ToByteString()
			};

			SendNetworkMessage(greMsg);

			if (_loggingConfig.VerboseLogs)
			{
				// Both messages are serialized to JSON. The wrapper's "payload" field, which would
				// show only encoded bytes, is then replaced with the decoded inner message.
				var greJsonMessage = JToken.Parse(greMsg.ProtobufToJson(true));
				greJsonMessage["payload"] = JToken.Parse(greMessage.ProtobufToJson(true));
				var logMessage     = $"{DateTime.Now}: {_userId} to Match: {greMsg.ClientToMatchServiceMessageType}\n{greJsonMessage}";
				_logger.Info(logMessage, null);
			}
		}

		/// <summary>
		/// A GRE message is delivered only after every message unpacked from earlier TCP events has
		/// been raised. For example, an event carrying three GRE messages takes one call to unpack
		/// and three more to deliver, before the next TCP event is read.
		/// </summary>
		public void ProcessMessages()
		{
			if (_greToClientMessages.TryDequeue(out var greMessage))
			{
				MessageReceived?.Invoke(greMessage);
				return;
			}

			if (_tcpEventQueue.TryDequeue(out var matchDoorMessage))
			{
				HandleTcpEvent(matchDoorMessage);
			}
		}

		/// <summary>
		/// For the socket events below, history is recorded before the event is handled. For
		/// match-service messages it is recorded after handling. Unknown event types are ignored.
		/// </summary>
		private void HandleTcpEvent(ITcpEvent tcpEvent)
		{
			switch (tcpEvent)
			{
				case TcpOpenedEvent tcpOpenedEvent:
					if (History.RecordHistory)
					{
						History.RecordStateMessageForHistory("ConnectionStateChanged", tcpOpenedEvent);
					}
					HandleTcpOpen();
					break;
				case TcpClosedEvent tcpClosedEvent:
					if (History.RecordHistory)
					{
						History.RecordStateMessageForHistory("ConnectionStateChanged", tcpClosedEvent);
					}
					HandleTcpClosed(tcpClosedEvent.Status, tcpClosedEvent.Reason);
					break;
				case TcpConnectFailedEvent tcpConnectFailedEvent:
					if (History.RecordHistory)
					{
						History.RecordStateMessageForHistory("ConnectionStateChanged", tcpConnectFailedEvent);
					}
					// A failed connect runs the normal close path first, which may also raise
					// ConnectionLost depending on its status. ConnectionFailed is raised
					// afterwards.
					HandleTcpClosed(tcpConnectFailedEvent.Status, tcpConnectFailedEvent.Reason);
					ConnectionFailed?.Invoke(tcpConnectFailedEvent.Reason);
					break;
				case TcpMatchDoorMessageReceivedEvent matchDoorMessageReceivedEvent:
					var matchServiceToClientMessage = matchDoorMessageReceivedEvent.MatchServiceToClientMessage;
					HandleMatchServiceMessage(matchServiceToClientMessage);
					if (History.RecordHistory)
					{
						RecordMessageForHistory(matchServiceToClientMessage);
					}

					break;
				default:
					return;
			}
		}

		private void RecordMessageForHistory(MatchServiceToClientMessage svcToClientMsg)
		{
			try
			{
				// Detect extremely large GameState GreMessages that we don't want to waste cycles about.
				if (svcToClientMsg.GreToClientEvent != null &&
				    svcToClientMsg.GreToClientEvent.GreToClientMessages.Count >= 1)
				{
					// The query is lazy, so each Count and Sum below enumerates the messages
					// again.
					var gameStateMessages = svcToClientMsg.GreToClientEvent.GreToClientMessages
							.Where(x => x.GameStateMessage != null)
							.Select(x => x.GameStateMessage)
					;

					if (gameStateMessages.Count() > 0)
					{
						var gameStateMessagesCount = gameStateMessages.Count();
						if (gameStateMessagesCount > MaxLoggableGameStateMessageCount)
						{
							History.RecordIncomingMessageForHistory("Too Large GameStateMessage", $"MatchServiceToClientMessage contained {gameStateMessagesCount} GameStateMessages which is more than the loggable amount of {MaxLoggableGameStateMessageCount}.");
							return;
						}

						// Counts are summed over all game-state messages. For example, two
						// messages with 30 and 25 objects give 55, which is over 50, so only a
						// placeholder entry is recorded.
						var gameObjectCount = gameStateMessages.Sum(x => x.GameObjects.Count);
						if (gameObjectCount > MaxLoggableGameObjectCount)
						{
							History.RecordIncomingMessageForHistory("Too Large GameStateMessage", $"MatchServiceToClientMessage contained {gameObjectCount} GameObjects which is more than the loggable amount of {MaxLoggableGameObjectCount}.");
							return;
						}

						var annotationCount = gameStateMessages.Sum(x => x.Annotations.Count);
						if (annotationCount > MaxLoggableAnnotationCount)
						{
							History.RecordIncomingMessageForHistory("Too Large GameStateMessage", $"MatchServiceToClientMessage contained {annotationCount} Annotations which is more than the loggable amount of {MaxLoggableAnnotationCount}.");
							return;
						}
						var persistentAnnotationCount = gameStateMessages.Sum(x => x.PersistentAnnotations.Count);
						if (persistentAnnotationCount > MaxLoggableAnnotationCount)
						{
							History.RecordIncomingMessageForHistory("Too Large GameStateMessage", $"MatchServiceToClientMessage contained {persistentAnnotationCount} Persistent Annotations which is more than the loggable amount of {MaxLoggableAnnotationCount}.");
							return;
						}
					}
				}

				// All Other Content
				History.RecordIncomingMatchDoorMessageForHistory(svcToClientMsg);
			}
			catch
			{
				// Somehow when converting a actual GRE message to a string it threw an exception.
				History.RecordIncomingMessageForHistory("Error Causing Message", "Something in this message caused an exception, so we didn't record it in the history.");
				// The exception is swallowed after a placeholder is written, so a message that
				// fails to record never interrupts the processing already done in HandleTcpEvent.
				_logger.Error("Caught an exception while attempting to log a WebSocketMessage. This is possibly caused by message size problems.", null);
			}
		}

		private void HandleTcpOpen()
		{
			// Built from the values stored by Connect. The access token is sent as the session
			// ticket.
			var authRequest = new AuthenticateRequest
			{
				ClientId   = _userId,
				ClientInfo = new ClientInfo
				{
					ClientVersion = _clientVersion,
					ClientType    = _clientType
				},
				PlayFabSessionTicket = _accessToken,
				InactivityTimeoutMs  = _clientDesiredTimeoutMs
			};
			var authReqMsg = new ClientToMatchServiceMessage
			{
				ClientToMatchServiceMessageType = ClientToMatchServiceMessageType.AuthenticateRequest,
				Payload = authRequest.ToByteString()
			};
			SendNetworkMessage(authReqMsg);
		}

		private void HandleTcpClosed(TcpConnectionCloseType status, string reason)
		{
			// These log properties are shared by the info entry and, for unexpected close types,
			// the error entry below.
			var jProps = TcpConnectionUtils.SafeStart("closeType", status)
			                               .SafeAdd("reason", reason)
			                               .SafeAdd("tcpConn", _tcpConnection.LogFormat())
			                               ;
			_logger.Info("GREConnection.HandleTcpClosed", jProps);
			ChangeMatchConnectionState(MatchDoorConnectionState.Disconnected);
			// Inactivity timeouts and closes by the server are treated as expected. They still set
			// Disconnected and close, but they do not raise ConnectionLost or log an error.
			switch (status)
			{
				case TcpConnectionCloseType.InactivityTimeout: // pass through
				case TcpConnectionCloseType.ClosedByServer:
					break;
				default:
					_logger.Error("GREConnection.MatchDoorConnectionError", jProps);
					ConnectionLost?.Invoke(reason);
					break;
			}

			Close(status, reason);
		}

		private void HandleMatchServiceMessage(MatchServiceToClientMessage msg)
		{
			if (_loggingConfig.VerboseLogs)
			{
				_logger.Info(FormatMatchServiceToClientMessageString(msg), null);
			}
			switch (msg.MessageCase)
			{
				case MatchServiceToClientMessage.MessageOneofCase.AuthenticateResponse:
					// The server's ClientId replaces the id given to Connect, and later log lines
					// use it.
					_userId = msg.AuthenticateResponse.ClientId;
					ChangeMatchConnectionState(MatchDoorConnectionState.ConnectedToMatchDoor);
					break;
				case MatchServiceToClientMessage.MessageOneofCase.CreateMatchGameRoomResponseV2:
					McFabricUri = msg.CreateMatchGameRoomResponseV2.McFabricUri;
					// The match id is the last path segment made of lowercase letters, digits and
					// hyphens. For example, ".../room/ab12-cd" gives "ab12-cd". If nothing
					// matches, the group value is an empty string, so MatchId becomes empty.
					var matchIdMatch = System.Text.RegularExpressions.Regex.Match(McFabricUri, @"/([0-9a-z-]+)$");
					MatchId     = matchIdMatch.Groups[1].Value;
					ChangeMatchConnectionState(MatchDoorConnectionState.ConnectedToMatchDoor_MatchCreated);
					break;
				case MatchServiceToClientMessage.MessageOneofCase.GreToClientEvent:
					// Every message is queued for delivery by ProcessMessages, including the
					// connect response. That response only moves the state on when a GRE
					// connection is in progress.
					foreach (var greEvent in msg.GreToClientEvent.GreToClientMessages)
					{
						if (greEvent.ConnectResp != null)
						{
							if (MatchDoorState == MatchDoorConnectionState.ConnectedToMatchDoor_ConnectingToGRE)
							{
								ChangeMatchConnectionState(MatchDoorConnectionState.ConnectedToMatchDoor_ConnectedToGRE_Waiting);
							}
						}
						_greToClientMessages.Enqueue(greEvent);
					}
					break;
				case MatchServiceToClientMessage.MessageOneofCase.MatchGameRoomStateChangedEvent:
					ProcessRoomState(msg.MatchGameRoomStateChangedEvent.GameRoomInfo);
					break;
				case MatchServiceToClientMessage.MessageOneofCase.Error:
					// The error is forwarded with a fixed source name, the error code as text and
					// the server's message.
					ServerExceptionReceived?.Invoke("MatchServiceToClientMessage", msg.Error.ErrorCode.ToString(), msg.Error.ErrorMessage);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// The id and URI are taken as given, so a match created elsewhere can be joined without
		/// CreateMatch. The stored connect message is wrapped with them and sent.
		/// </summary>
		public void ConnectToGRE(string mcFabricUri, string matchId)
		{
			McFabricUri = mcFabricUri;
			MatchId     = matchId;
			_logger.Info("Connecting to matchId " + matchId, null);
			ChangeMatchConnectionState(MatchDoorConnectionState.ConnectedToMatchDoor_ConnectingToGRE);
			SendNetworkMessage(CreateConnectReq(_connectMessage, McFabricUri, MatchId));
		}

		private ClientToMatchServiceMessage CreateConnectReq(
			ClientToGREMessage connectMessage,
			string              mcFabricUri,
			string              matchId
		)
		{
			// The rules-engine connect message is nested as bytes inside the connect request, and
			// the request is nested again as the payload of the service message.
			var connReq = new ClientToMatchDoorConnectRequest
			{
				ClientToGreMessageBytes = connectMessage.ToByteString(),
				MatchId                 = matchId,
				McFabricUri             = mcFabricUri
			};
			return new ClientToMatchServiceMessage
			{
				ClientToMatchServiceMessageType = ClientToMatchServiceMessageType.ClientToMatchDoorConnectRequest,
				Payload                         = connReq.ToByteString()
			};
		}

		private void ProcessRoomState(MatchGameRoomInfo gameRoomInfo)
		{
			var matchId = gameRoomInfo.GameRoomConfig.MatchId;
			// Updates for any other match, or any update that arrives before MatchId is known, are
			// logged and ignored.
			if (MatchId != matchId)
			{
				_logger.Info("ProcessRoomState unexpected matchId!", new JObject
				{
					new JProperty("currentId", MatchId),
					new JProperty("newId",     matchId)
				});
				return;
			}

			var finalMatchResult = gameRoomInfo.FinalMatchResult;
			// When a final result is present, MatchFailed is raised first if it has an error
			// message, and MatchCompleted is raised in either case. This happens before the state
			// switch below.
			if (finalMatchResult != null)
			{
				var errorMessage = finalMatchResult.ErrorMessage;
				if (!string.IsNullOrEmpty(errorMessage))
				{
					MatchFailed?.Invoke((finalMatchResult.MatchCompletedReason.ToString(), errorMessage));
				}

				MatchCompleted?.Invoke();
			}

			switch (gameRoomInfo.StateType)
			{
				case MatchGameRoomStateType.Playing:
					ChangeMatchConnectionState(MatchDoorConnectionState.Playing);
					break;
				case MatchGameRoomStateType.MatchCompleted:
					ChangeMatchConnectionState(MatchDoorConnectionState.MatchCompleted);
					break;
				default:
					break;
			}
		}

		private void SendNetworkMessage(ClientToMatchServiceMessage msg)
		{
			_tcpConnection.Send(msg);
			if (History.RecordHistory)
			{
				History.RecordOutgoingMessageForHistory(msg);
			}
		}

		private string FormatMatchServiceToClientMessageString(MatchServiceToClientMessage msg)
		{
			string messageBody = null;
			if (msg.GreToClientEvent != null && msg.GreToClientEvent.GreToClientMessages.Count>0)
			{
				var overLimit = false;
				foreach (var gameStateMessage in msg.GreToClientEvent.GreToClientMessages)
				{
					if (gameStateMessage.GameStateMessage != null)
					{
						// Unlike the history check, the limits here apply to each game-state
						// message on its own, and persistent annotations are not counted.
						if (gameStateMessage.GameStateMessage.GameObjects.Count > MaxLoggableGameObjectCount ||
						    gameStateMessage.GameStateMessage.Annotations.Count > MaxLoggableAnnotationCount)
						{
							overLimit = true;
							break;
						}
					}
				}

				if (overLimit)
				{
					// If either count is beyond the max, Summarize the message
					var summary = new System.Text.StringBuilder();
					summary.AppendFormat("[Message summarized because one or more GameStateMessages exceeded the {0} GameObject or {1} Annotation limit.]", MaxLoggableGameObjectCount, MaxLoggableAnnotationCount).AppendLine();
					foreach (var greMsg in msg.GreToClientEvent.GreToClientMessages)
					{
						summary.AppendFormat("::: {0}", greMsg.Type).AppendLine();
						if (greMsg.GameStateMessage != null)
						{
							summary.AppendFormat(":: GameObject Count = {0}", greMsg.GameStateMessage.GameObjects.Count).AppendLine();
							summary.AppendFormat(":: Annotation Count = {0}", greMsg.GameStateMessage.Annotations.Count).AppendLine();
						}
					}

					messageBody = summary.ToString();
				}
			}

			// Without a summary the whole message is printed. Either text is passed through
			// ScrubDisplayName before the timestamp and header are added.
			if (string.IsNullOrEmpty(messageBody))
			{
				messageBody = msg.ToString();
			}

			messageBody = messageBody.ScrubDisplayName();

			return $"{DateTime.Now}: Match to {_userId}: {msg.MessageCase}\n{messageBody}";
		}

		/// <summary>
		/// Pending TCP events and undelivered GRE messages are discarded, so nothing queued before
		/// Close is raised afterwards.
		/// </summary>
		public void Close(TcpConnectionCloseType status, string reason)
		{
			_tcpEventQueue.Clear();
			_greToClientMessages.Clear();
			_tcpConnection.Close(status, reason);
			ChangeMatchConnectionState(MatchDoorConnectionState.Disconnected);
		}

		/// <summary>
		/// The handler is detached before disposal so the connection cannot enqueue into this
		/// object any more. The queues and MatchDoorState are left as they are.
		/// </summary>
		public void Dispose()
		{
			_tcpConnection.TcpEventReceived -= OnTcpMessageReceived;
			(_tcpConnection as IDisposable)?.Dispose();
			_clientVersion = null;
			_userId        = null;
			_accessToken   = null;
			McFabricUri    = null;
			MatchId        = null;
		}
	}
}
