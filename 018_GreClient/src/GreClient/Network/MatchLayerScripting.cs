using System;
using System.Collections.Generic;
using System.IO;

using Google.Protobuf;

using SelbeRel.TcpConnection;

using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Network
{
	/// <summary>
	/// Connect and Disconnect do nothing, and State always reports None.
	/// </summary>
	public class NullConnection : IMatchConnection
	{
		public ConnectionState State => ConnectionState.None;

		public void Connect()
		{ }
		public void Disconnect()
		{ }
	}
	/// <summary>
	/// Connect and Disconnect do nothing, and State always reports Failed.
	/// </summary>
	public class FailedConnection : IMatchConnection
	{
		public ConnectionState State => ConnectionState.Failed;

		public void Connect()
		{ }
		public void Disconnect()
		{ }
	}

	public readonly struct MatchConnectionConfig
	{
		public readonly ConnectionConfig AuthCredentials;
		public readonly string MatchUri;
		public readonly string MatchId;
		public MatchConnectionConfig(ConnectionConfig authCredentials, string matchUri, string matchId)
		{
			AuthCredentials = authCredentials;
			MatchUri = matchUri;
			MatchId = matchId;
		}
		/// <summary>
		/// Requires non-null credentials and a match id and URI that are neither null nor empty.
		/// </summary>
		public bool IsValid()
		{
			return AuthCredentials != null && !string.IsNullOrEmpty(MatchId) && !string.IsNullOrEmpty(MatchUri);
		}
	}

	/// <summary>
	/// Subscribes to the TcpConnection's events when constructed and unsubscribes in Dispose.
	/// Dispose does not close the wrapped connection.
	/// </summary>
	public class MatchTcpConnection : IMatchTcpConnection, IDisposable
	{
		private readonly TcpConnection _tcpConnection;
		/// <summary>
		/// A value of -1 means the client set no timeout, so the TcpConnection's own value is left
		/// in place.
		/// </summary>
		private int _clientDesiredTimeoutMs = -1;
		public event Action<ITcpEvent> TcpEventReceived;
		public TcpConnectState ConnectState => _tcpConnection.ConnectState;
		public bool IsConnected => _tcpConnection.Connected;
		public MatchTcpConnection(TcpConnection tcpConnection)
		{
			_tcpConnection = tcpConnection;
			_tcpConnection.OnClose += OnClose;
			_tcpConnection.OnConnected += OnConnected;
			_tcpConnection.OnMsgReceived += OnMsgReceived;
		}
		public void Connect(ConnectionConfig connectionConfig)
		{
			_clientDesiredTimeoutMs = connectionConfig.InactivityTimeoutMs;
			if (_clientDesiredTimeoutMs != -1)
				_tcpConnection.InactivityTimeoutMs = _clientDesiredTimeoutMs;
			_tcpConnection.Connect(connectionConfig.MatchDoorHost, connectionConfig.MatchDoorPort);
		}
		public void Close(TcpConnectionCloseType status, string reason)
		{
			_tcpConnection.Close(status, reason, null);
		}
		public Newtonsoft.Json.Linq.JObject LogFormat()
		{
			return _tcpConnection.LogFormat();
		}
		private void OnConnected()
		{
			TcpEventReceived?.Invoke(new TcpOpenedEvent());
		}
		private void OnClose(TcpConnectionCloseType status, string reason)
		{
			TcpEventReceived?.Invoke(new TcpClosedEvent { Status = status, Reason = reason });
		}
		/// <summary>
		/// Parses the received slice as one protobuf message. If parsing fails, a hex dump of the
		/// bytes is attached to the exception's Data under "bytes" and the exception is rethrown to
		/// the TcpConnection that raised the event.
		/// </summary>
		private void OnMsgReceived(byte[] buffer, int offset, int length, byte messageVersion)
		{
			MatchServiceToClientMessage message;
			using (Stream stream = new MemoryStream(buffer, offset, length))
			{
				try
				{
					message = MatchServiceToClientMessage.Parser.ParseFrom(stream);
				}
				catch (Exception ex)
				{
					ex.Data["bytes"] = TcpConnectionUtils.ToHexString(buffer, offset, length, length);
					throw;
				}
			}
			ProcessTcpEvent(new TcpMatchDoorMessageReceivedEvent
			{
				MatchServiceToClientMessage = message
			});
		}
		/// <summary>
		/// Internal handling runs before subscribers are notified, so they already see any timeout
		/// the server applied.
		/// </summary>
		private void ProcessTcpEvent(ITcpEvent tcpEvent)
		{
			if (tcpEvent is TcpMatchDoorMessageReceivedEvent tcpMatchDoorMessageReceivedEvent)
			{
				HandleMatchServiceMessage(tcpMatchDoorMessageReceivedEvent.MatchServiceToClientMessage);
			}
			TcpEventReceived?.Invoke(tcpEvent);
		}
		private void HandleMatchServiceMessage(MatchServiceToClientMessage msg)
		{
			// A positive timeout from the server's AuthenticateResponse overrides the one set in
			// Connect. A zero or negative value leaves it unchanged.
			if (msg.MessageCase == MatchServiceToClientMessage.MessageOneofCase.AuthenticateResponse && msg.AuthenticateResponse.InactivityTimeoutMs > 0)
				_tcpConnection.InactivityTimeoutMs = msg.AuthenticateResponse.InactivityTimeoutMs;
		}
		private int _requestId;
		public void Send(ClientToMatchServiceMessage msg)
		{
			// Changes the caller's message before it is sent. The first request id is 1, the
			// timestamp is UTC ticks, and each send gets a new GUID as its transaction id.
			msg.RequestId = ++_requestId;
			msg.Timestamp = DateTime.UtcNow.Ticks;
			msg.TransactionId = Guid.NewGuid().ToString();
			_tcpConnection.Send(new ClientToMatchSvcMsgWrapper(msg));
		}
		class ClientToMatchSvcMsgWrapper : IMsg
		{
			private ClientToMatchServiceMessage _pbMsg;
			/// <summary>
			/// Throws on a null message, so a bad send fails here rather than during serialization.
			/// </summary>
			public ClientToMatchSvcMsgWrapper(ClientToMatchServiceMessage msg) : base(EType.Msg)
			{
				_pbMsg = msg ?? throw new ArgumentNullException(nameof(msg));
				Format = SelbeRel.Enums.System.SerializationFormat.Protobuf;
			}
			public override Newtonsoft.Json.Linq.JObject LogFormat()
			{
				return TcpConnectionUtils.SafeAdd(TcpConnectionUtils.SafeAdd(TcpConnectionUtils.SafeStart("type", "CliToMatch"), "id", _pbMsg.TransactionId), "messageType", _pbMsg.ClientToMatchServiceMessageType);
			}
			public override int GetBodyLength()
			{
				return _pbMsg.CalculateSize();
			}
			public override void WriteToBuffer(byte[] buffer, int offset)
			{
				// The writable stream covers the buffer from offset to its end. It relies on the
				// TcpConnection to size the buffer from GetBodyLength.
				using (Stream s = new MemoryStream(buffer, offset, buffer.Length-offset, true))
					_pbMsg.WriteTo(s);
			}
		}
		public void Dispose()
		{
			_tcpConnection.OnClose -= OnClose;
			_tcpConnection.OnConnected -= OnConnected;
			_tcpConnection.OnMsgReceived -= OnMsgReceived;
		}
	}
	/// <summary>
	/// Caps direct sends at maxSendCount between ProcessMessages calls. The excess is queued,
	/// except concede requests, which are dropped once the cap is reached. For example, with the
	/// defaults, 300 sends in one tick deliver 250 and queue 50.
	/// </summary>
	public class RateLimitedConnection : IGREConnection, IDisposable
	{
		private readonly IGREConnection _internalConnection;
		private readonly uint _maxSendCount;
		private readonly uint _dequeueInterval;
		private readonly Queue<ClientToGREMessage> _queuedMessages = new Queue<ClientToGREMessage>();
		private int _prvTickCount = Environment.TickCount;
		private uint _sentCount;
		public string MatchId => _internalConnection.MatchId;
		public string McFabricUri => _internalConnection.McFabricUri;
		public RateLimitedConnection(IGREConnection internalConnection, uint dequeueInterval = 1000, uint maxSendCount = 250)
		{
			// A null inner connection is replaced with NullGreConnection.Default, so later calls
			// never need a null check.
			_internalConnection = internalConnection ?? NullGreConnection.Default;
			_dequeueInterval = dequeueInterval;
			_maxSendCount = maxSendCount;
		}
		public void SendMessage(ClientToGREMessage msg)
		{
			// The count is reset only in ProcessMessages and ResetQueue, so the cap applies to the
			// span between those calls.
			if (_sentCount < _maxSendCount)
			{
				_sentCount += 1;
				_internalConnection.SendMessage(msg);
			}
			else
			{
				//
				// Don't need to send concede messages
				//
				if (msg.Type == ClientMessageType.ConcedeReq)
					return;
				//
				// Everything else is queued for a later tick
				//
				_queuedMessages.Enqueue(msg);
			}
		}
		/// <summary>
		/// Pumps the inner connection first, then resets the budget. Queued messages are drained
		/// only when at least dequeueInterval milliseconds have passed since the last drain or
		/// since construction.
		/// </summary>
		public void ProcessMessages()
		{
			_internalConnection.ProcessMessages();
			//
			// Reset our Rate Limit sent count and see if we should send anything queued
			//
			_sentCount = 0;
			// Returning here leaves _prvTickCount unchanged, so the interval keeps counting from
			// the last actual drain.
			if (_queuedMessages.Count == 0)
				return;
			var curTc = Environment.TickCount;
			if (curTc - _prvTickCount < _dequeueInterval)
				return;
			_prvTickCount = curTc;
			// Drained messages use up the budget that was just reset. After 50 queued messages are
			// sent here, only 200 direct sends remain before the next ProcessMessages call.
			while (_queuedMessages.Count > 0 && _sentCount < _maxSendCount)
			{
				_sentCount += 1;
				_internalConnection.SendMessage(_queuedMessages.Dequeue());
			}
		}
		public MatchDoorConnectionState MatchDoorState => _internalConnection.MatchDoorState;
		public Core.Shared.Code.DebugTools.IConnectionHistory History => _internalConnection.History;
		/// <summary>
		/// Always returns null; the inner connection's stats are not passed through.
		/// </summary>
		public Newtonsoft.Json.Linq.JObject GetGreMessageStats() => null;

		#region IGREConnection Pass-through
		/// <summary>
		/// Handlers are attached to the inner connection itself, so events are raised by it
		/// directly and not relayed through this wrapper.
		/// </summary>
		public event Action<MatchDoorConnectionState, MatchDoorConnectionState> MatchConnectionStateChanged {
			add => _internalConnection.MatchConnectionStateChanged += value;
			remove => _internalConnection.MatchConnectionStateChanged -= value;
		}
		public event Action<GREToClientMessage> MessageReceived {
			add => _internalConnection.MessageReceived += value;
			remove => _internalConnection.MessageReceived -= value;
		}
		public event Action<string, string, string> ServerExceptionReceived {
			add => _internalConnection.ServerExceptionReceived += value;
			remove => _internalConnection.ServerExceptionReceived -= value;
		}
		public event System.Action MatchCompleted {
			add => _internalConnection.MatchCompleted += value;
			remove => _internalConnection.MatchCompleted -= value;
		}
		public event Action<(string MatchCompletedReason, string ErrorMessage)> MatchFailed {
			add => _internalConnection.MatchFailed += value;
			remove => _internalConnection.MatchFailed -= value;
		}
		public event Action<string> ConnectionLost {
			add => _internalConnection.ConnectionLost += value;
			remove => _internalConnection.ConnectionLost -= value;
		}
		public event Action<string> ConnectionFailed {
			add => _internalConnection.ConnectionFailed += value;
			remove => _internalConnection.ConnectionFailed -= value;
		}
		/// <summary>
		/// Connect, Close, CreateMatch and ConnectToGRE each discard queued messages first, so
		/// nothing from an earlier session is sent on the new one.
		/// </summary>
		public void Connect(ConnectionConfig greConnectionConfig)
		{
			ResetQueue();
			_internalConnection.Connect(greConnectionConfig);
		}
		public void Close(TcpConnectionCloseType status, string reason)
		{
			ResetQueue();
			_internalConnection.Close(status, reason);
		}
		public void CreateMatch(ClientToMatchServiceMessage createMatchMsg)
		{
			ResetQueue();
			_internalConnection.CreateMatch(createMatchMsg);
		}
		public void ConnectToGRE(string mcFabricUri, string matchId)
		{
			ResetQueue();
			_internalConnection.ConnectToGRE(mcFabricUri, matchId);
		}
		private void ResetQueue()
		{
			_queuedMessages.Clear();
			_sentCount = 0;
		}
		#endregion
		#region Client IDisposable Pattern
		/// <summary>
		/// Disposes the inner connection only when it implements IDisposable.
		/// </summary>
		public void Dispose()
		{
			_queuedMessages.Clear();
			if (_internalConnection is IDisposable cm)
				cm.Dispose();
		}
		#endregion
	}
}
