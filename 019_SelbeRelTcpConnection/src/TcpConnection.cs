using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using SelbeRel.Client.Logging;

namespace SelbeRel.TcpConnection
{
	/// <summary>
	/// Owns one TCP+TLS session: a background loop sends queued messages and pings, while chained
	/// async reads feed incoming bytes to the message reader. Close may run from either path.
	/// </summary>
	public class TcpConnection
	{
		/// <summary>
		/// Outgoing frames use format 4: version byte, type/format byte, 4-byte body length, then
		/// the body.
		/// </summary>
		private byte _sendVersion = TcpConnectionConstants.MSG_VERSION_4;
		private int _taskDelay = 17;
		private readonly Ping _pingMsg = new Ping(0);
		private ILogger _logger = null; // dependency injection

		private byte[] _recvBuffer = null;
		private BufferMessageReader _bufMsgRdr = null;
		private byte[] _sendBuffer = null;
		private readonly TcpConnectionState _state;
		private Task _runTask;

		public Action<DebugEventTypes, JObject> OnDebug { get; set; }							// very very unexpected situations, presumeably for debugging
		public Action<TcpConnectionCloseType, string> OnClose { get; set; }						// connection was permanently closed (socket, expired, timed-out, etc.)
		public Action OnConnected { get; set; }													// connect succeeded (for initial connect and reconnects)
		public Action<byte[], int, int, byte> OnMsgReceived { get; set; }						// arg0=buffer, arg1=offset, arg2=number of bytes in msg, arg3=message version #

		public TcpConnectState ConnectState { get { return _state.ConnectState; } }
		public bool Connected { get => _state.Connected; }
		public int InactivityTimeoutMs { get { return _state.InactivityTimeoutMs; } set { _state.InactivityTimeoutMs = value; } }

		// OPS interface
		public float[] RoundTripTicksSamples { get { return _state.RoundTripTicksSamples; } }
		public float RoundTripTicksRollingAverage { get { return _state.RoundTripTicksRollingAverage; } }
		public JObject[] LastLocalActivity { get { return _state.LastLocalActivity; } }
		public JObject[] LastRemoteActivity { get { return _state.LastRemoteActivity; } }
		public DateTime LastRemotePing { get { return _state.LastRemotePing; } }
		/// <summary>
		/// taskDelay is the idle wait in ms for the send loop; maxIncomingMessageSize is passed to
		/// the reader to limit incoming frames.
		/// </summary>
		public TcpConnection(ILogger logger, int taskDelay=17, RemoteCertificateValidationCallback certCb=null, int maxIncomingMessageSize=int.MaxValue, int roundTripTicksSampleCount=5)
		{
			_state = new TcpConnectionState(certCb, roundTripTicksSampleCount);
			_logger = logger;
			_bufMsgRdr = new BufferMessageReader(GotADebug, GotAPing, GotAPong, GotAMessage, maxIncomingMessageSize);
			_taskDelay = taskDelay;
		}
		/// <summary>
		/// Connects synchronously; a failure reports SocketFailure through OnClose and returns
		/// without starting TLS or any loop.
		/// </summary>
		public void Connect(string host, int port)
		{
			_state._stopOurWork = false;
			_state._host = host;
			_state._port = port;
			try
			{
				_state._tcpClient = new TcpClient(_state._host, _state._port);
			}
			catch (Exception ex)
			{
				ProcessFailure(ex);
				return;
			}
			// these can only be created after we connect
			_recvBuffer = new byte[_state._tcpClient.ReceiveBufferSize];
			_sendBuffer = new byte[_state._tcpClient.SendBufferSize];
			// Reset drops partial bytes left from a previous connection so old data is not parsed
			// as a new frame.
			_bufMsgRdr.Reset();
			ProcessConnect();
		}
		/// <summary>
		/// Safe to call more than once: OnClose fires only for the call that still finds a client,
		/// because the client is cleared under the lock.
		/// </summary>
		public void Close(TcpConnectionCloseType status = TcpConnectionCloseType.NormalClosure, string reason = "", JObject context=null)
		{
			_state.AddLocalActivity("Close")
				.SafeAdd("status", status)
				.SafeAdd("reason", reason)
				.SafeAdd("context", context?.DeepClone());
			// The caller's context is also the log payload, so the activity record takes a deep
			// clone made before status and reason are added.
			if (context == null) { context = new JObject(); }
			context.SafeAdd("status", status);
			context.SafeAdd("reason", reason);
			_state.SafeAddDebugInfo(context);
			switch (status)
			{
				case TcpConnectionCloseType.NormalClosure:
					_logger.Debug("Client.TcpConnection.Close", context);
					break;
				case TcpConnectionCloseType expected when ExpectedCloseTypes.Contains(expected):
					_logger.Info("Client.TcpConnection.Close", context);
					break;
				default:
					{
						_logger.Error("Client.TcpConnection.Close", context);
						break;
					}
			}

			// Set before the socket is torn down so the send loop and the read chain stop instead
			// of touching disposed objects.
			_state._stopOurWork = true;


			bool doOnClose = false;
			lock (_state._closeClientLock)
			{
				if (_state._tcpClient != null)
				{
					if (_state._tcpClient.Connected)
					{
						try
						{
							_state._tcpClient.Client.Shutdown(SocketShutdown.Both);
						}
						catch (Exception ex)
						{
							var debuginfo = TcpConnectionUtils.SafeStart("exception", ex);
							_logger.Error("TcpConnection.Close.Exception", debuginfo);
						}
						try
						{
							_state._tcpClient.Close();
						}
						catch { } // ignore, client exiting
					}
					// Disposal and nulling run even when the socket is already disconnected, so
					// later calls skip this block.
					_state._tcpClient.Dispose();
					_state._tcpClient = null;
					_state._ssl?.Close();
					doOnClose = true;
				}
			}
			_state.ConnectState = TcpConnectState.Disconnected;
			if (doOnClose)
			{
				OnClose?.Invoke(status, reason);
			}
		}
		public void Send(IMsg msg)
		{
			this._state._netSendQueue.Enqueue(msg);
		}
		public JObject LogFormat()
		{
			var debuginfo = new JObject();
			_state.SafeAddDebugInfo(debuginfo);
			return debuginfo;
		}
		private void GotADebug(DebugEventTypes type, JObject context)
		{
			OnDebug?.Invoke(type, context);
		}
		/// <summary>
		/// Each ping is logged as remote activity; only peers using version 3 or later get a pong,
		/// which echoes their tick value.
		/// </summary>
		private void GotAPing(Ping ping, byte messageVersion)
		{
			_state.LastRemotePing = DateTime.Now;
			_state.AddRemoteActivity("Ping")
				.SafeAdd("msgVersion", messageVersion);
			if (messageVersion < TcpConnectionConstants.MSG_VERSION_3)
			{
				// versions 1 and 2 did not have a pong
				return;
			}
			var pong = new Pong(ping.PingTicks);
			Send(pong);
		}
		private void GotAPong(Pong pong, byte messageVersion)
		{
			// track how long it takes us to send a (ping) message and get the reply back
			_state.AddRemoteActivity("Pong")
				.SafeAdd("msgVersion", messageVersion);
			// TickCount wraps around, so a negative difference is reported as BadPong and the
			// sample is discarded.
			int nowTicks = Environment.TickCount;
			int elapsedTicks = nowTicks - pong.PingTicks;
			if (elapsedTicks < 0)
			{
				var debugInfo = TcpConnectionUtils.SafeStart("ticks", nowTicks)
					.SafeAdd("pingTicks", pong.PingTicks)
					.SafeAdd("elapsedTicks", elapsedTicks);
				OnDebug?.Invoke(DebugEventTypes.BadPong, debugInfo);
				return;
			}
			_state._roundTripTicks.AddSample(elapsedTicks);
		}
		private void GotAMessage(byte[] buffer, int offset, int length, byte messageVersion)
		{
			_state.AddRemoteActivity("Msg")
				.SafeAdd("msgVersion", messageVersion);
			OnMsgReceived?.Invoke(buffer, offset, length, messageVersion);
		}
		private void ProcessFailure(Exception exception)
		{
			_state.AddLocalActivity("Connect failed");
			var debuginfo = TcpConnectionUtils.SafeStart("SocketError", exception.Message)
				.SafeAdd("function", "ProcessFailure");
			_logger.Error("Client.TcpConnection.ProcessFailure", debuginfo);
			OnClose?.Invoke(TcpConnectionCloseType.SocketFailure, exception.Message); // fail fast - let outer layer deal with moving on
		}
		/// <summary>
		/// Wraps the socket in TLS 1.2 with revocation checking and no client certificate. The
		/// handshake finishes on a callback, and the Tick timeout covers a handshake that never
		/// completes.
		/// </summary>
		private void ProcessConnect()
		{
			try
			{
				_state.AddLocalActivity("Connected");
				// start up our streams and tell the other end who we are
				var tcpStream = new NetworkStream(_state._tcpClient.Client, false);
				if (_state._certCb == null)
				{
					_state._ssl = new SslStream(tcpStream);
				}
				else
				{
					// Without a callback, SslStream uses default certificate validation.
					_state._ssl = new SslStream(tcpStream, leaveInnerStreamOpen: false, userCertificateValidationCallback: _state._certCb);
				}
				_state.ConnectState = TcpConnectState.AuthenticatingSSL;
				_state._sslAuthTimeout = DateTime.UtcNow.AddMilliseconds(TcpConnectionConstants.SSL_AUTH_MS);
				// The send loop runs on the thread pool, and reads run on the async callback chain,
				// independent of it. It starts before the handshake so that it enforces the TLS
				// timeout.
				_runTask = Task.Run(Run);
				_state.AddLocalActivity("Try SSL auth as Client");
				// try to authenticate as client (without a client certificate)
				_state._ssl.BeginAuthenticateAsClient(_state._host, new X509CertificateCollection(), SslProtocols.Tls12, checkCertificateRevocation: true, asyncCallback: SslAutheticated, asyncState: this);
			}
			catch (Exception e)
			{
				var debuginfo = TcpConnectionUtils.SafeStart("host", _state._host)
					.SafeAdd("function", "ProcessConnect")
					.SafeAdd("description", "Error establishing SSL stream")
					.SafeAdd("exception", e);
				Close(TcpConnectionCloseType.Abnormal, "", debuginfo);
			}
		}
		private static void SslAutheticated(IAsyncResult ar)
		{
			var sender = (TcpConnection)ar.AsyncState;
			sender.ProcessSslAuthentication(ar);
		}
		private void ProcessSslAuthentication(IAsyncResult ar)
		{
			try
			{
				_state._ssl.EndAuthenticateAsClient(ar);
				_state.AddLocalActivity("SSL auth succeeded");
			}
			catch (ObjectDisposedException)
			{
				// swallow, happens when we shut down and try to close our connection
				return;
			}
			catch (Exception e)
			{
				var debuginfo = TcpConnectionUtils.SafeStart("host", _state._host)
					.SafeAdd("function", "ProcessSslAuthentication")
					.SafeAdd("description", "Unexpected error during SSL authentication")
					.SafeAdd("exception", e);
				Close(TcpConnectionCloseType.Abnormal, "", debuginfo);
				return;
			}
			// A handshake can succeed without an encrypted and signed session; such a session is
			// closed anyway.
			if (_state._ssl.IsEncrypted == false || _state._ssl.IsSigned == false)
			{
				// this is bad security for the server, weak for the client
				var debuginfo = TcpConnectionUtils.SafeStart("host", _state._host)
					.SafeAdd("function", "ProcessSslAuthentication")
					.SafeAdd("description", "Unexpected error during SSL authentication")
					.SafeAdd("isEncrypted", _state._ssl?.IsEncrypted)
					.SafeAdd("isSigned", _state._ssl?.IsSigned)
					.SafeAdd("remoteCertSubject", _state._ssl?.RemoteCertificate?.Subject)
					.SafeAdd("localCertSubject", _state._ssl?.LocalCertificate?.Subject);
				Close(TcpConnectionCloseType.Abnormal, "", debuginfo);
				return;
			}
			// we're good to go, read forever
			_state._inactivityTimeout = DateTime.UtcNow.AddMilliseconds(_state._inactivityTimeoutMs);
			_state._nextPingTime = DateTime.UtcNow;
			_state.ConnectState = TcpConnectState.Connected;
			OnConnected?.Invoke();
			StartRead();
		}
		/// <summary>
		/// Loops until Close sets the stop flag; only Idle waits, so a backlog is sent without
		/// delay.
		/// </summary>
		private async Task Run()
		{
			try
			{
				while (_state._stopOurWork == false)
				{
					TickResult result = Tick();
					switch (result)
					{
						case TickResult.Idle:
							// we're throttled, so we don't chew up CPU in an endless loop
							// on some systems, 15-16 ms is the max resolution, so add a bit
							// of padding to it to make sure we wait atleast that long
							await Task.Delay(_taskDelay);
							break;
						case TickResult.Stop:
							break;
						case TickResult.MoreWork:
							break;
						default:
							throw new Exception(string.Format("Invalid tick result {0}", result));
					}
				}
			}
			catch (ObjectDisposedException)
			{
				// do nothing, we're exiting or stuff is disposing itself
			}
			catch (Exception e)
			{
				var debuginfo = TcpConnectionUtils.SafeStart("function", "Run")
					.SafeAdd("description", "Run loop exited with error")
					.SafeAdd("exception", e);
				Close(TcpConnectionCloseType.Abnormal, "", debuginfo);
			}
		}
		private TickResult Tick()
		{
			// Only the send loop enforces the TLS timeout.
			if (_state.ConnectState == TcpConnectState.AuthenticatingSSL && DateTime.UtcNow >= _state._sslAuthTimeout)
			{
				Close(TcpConnectionCloseType.SslAuthTimeout);
				return TickResult.Stop;
			}
			if (_state.ConnectState != TcpConnectState.Connected)
			{
				return TickResult.Idle;
			}
			if (DateTime.UtcNow >= _state._inactivityTimeout)
			{
				Close(TcpConnectionCloseType.InactivityTimeout, "Inactivity timeout");
				return TickResult.Stop;
			}
			TickResult res = SendNextMsg();
			// Pings go out only when the queue is empty, so a ping never delays queued messages.
			if (res == TickResult.Idle && DateTime.UtcNow >= _state._nextPingTime)
			{
				// The same Ping instance is reused, so its ticks are overwritten each time.
				_pingMsg.PingTicks = Environment.TickCount;
				Send(_pingMsg);
				_state._nextPingTime = DateTime.UtcNow.AddMilliseconds(_state.PingMs);
				return TickResult.MoreWork;
			}
			else
			{
				return res;
			}
		}

		private TickResult SendNextMsg()
		{
			if (_state._netSendQueue.TryDequeue(out IMsg msg) == false)
			{
				return TickResult.Idle;
			}
			int bodyLength = msg.GetBodyLength();
			int size = 0;
			// Example: a 100-byte body gives 1 + 1 + 4 + 100 = 106 bytes in total.
			int totalMsgLength = TcpConnectionConstants.BYTE_SIZE_VERSION + TcpConnectionConstants.BYTE_SIZE_TYPE + TcpConnectionConstants.BYTE_SIZE_INT + bodyLength;
			// prepare our buffer
			if (_sendBuffer.Length < totalMsgLength)
			{
				// Rounds up to a whole multiple of the OS send buffer; the old contents are not
				// copied because each frame is built from offset 0.
				int targetSize = TcpConnectionUtils.GetTargetBufferSize(
					bytesNeededNow: totalMsgLength,
					padding: TcpConnectionConstants.BUFFER_PADDING,
					underlyingBufferSize: _state._tcpClient.SendBufferSize
					);
				int old = _sendBuffer.Length;
				int resizeBufferTicks = Environment.TickCount;
				_sendBuffer = new byte[targetSize];
				JObject debugInfo = TcpConnectionUtils.SafeStart("oldSize", old)
					.SafeAdd("newSize", targetSize)
					.SafeAdd("elapsedTicks", Environment.TickCount - resizeBufferTicks);
				OnDebug?.Invoke(DebugEventTypes.SendBufferResize, debugInfo);
			}

			// <version>
			_sendBuffer[size] = _sendVersion;
			size += TcpConnectionConstants.BYTE_SIZE_VERSION;

			// <message type/format>
			if (_sendVersion >= 4)
			{
				IMsg.EType t = msg.Type;
				byte format = (byte)msg.Format;
				byte fieldValue = (byte)(((byte)t & 0xf) | ((format & 0xf) << 4));
				_sendBuffer[size] = fieldValue;
				size += TcpConnectionConstants.BYTE_SIZE_TYPE;
			}
			else if (_sendVersion == TcpConnectionConstants.MSG_VERSION_3)
			{
				_sendBuffer[size] = (byte)msg.Type;
				size += TcpConnectionConstants.BYTE_SIZE_TYPE;
			}

			// <message body length>
			Array.Copy(BitConverter.GetBytes(bodyLength), 0, _sendBuffer, size, TcpConnectionConstants.BYTE_SIZE_INT);
			size += TcpConnectionConstants.BYTE_SIZE_INT;

			// <message body>
			msg.WriteToBuffer(_sendBuffer, size);

			// Send to host
			_state._ssl.Write(_sendBuffer, 0, totalMsgLength);
			_state.AddLocalActivity("Send")
				.SafeAdd("msgType", msg.GetType().Name)
				.SafeAdd("msgVersion", _sendVersion);
			// Reports MoreWork while more messages are queued, so Run calls Tick again without
			// sleeping.
			return _state._netSendQueue.IsEmpty ? TickResult.Idle : TickResult.MoreWork;
		}

		private void StartRead()
		{
			try
			{
				// The read appends after bytes left over from a partial frame, into the space left
				// in the buffer.
				_state._ssl.BeginRead(_recvBuffer, _bufMsgRdr.BytesReceived, _recvBuffer.Length - _bufMsgRdr.BytesReceived, new AsyncCallback(this.ProcessRead), this);
			}
			catch (ObjectDisposedException)
			{
				// do nothing, we're exiting or stuff is disposing itself
			}
			catch (Exception e)
			{
				var debuginfo = TcpConnectionUtils.SafeStart("function", "StartRead")
					.SafeAdd("description", "Error reading from SSL stream")
					.SafeAdd("exception", e);
				Close(TcpConnectionCloseType.Abnormal, "", debuginfo);
			}
		}
		private void ProcessRead(IAsyncResult ar)
		{
			int bytes = 0;
			try
			{
				bytes = _state._ssl.EndRead(ar);
				// A zero-byte read means the peer closed the stream.
				if (bytes == 0)
				{
					_state.AddRemoteActivity("Close");
					Close(TcpConnectionCloseType.ClosedByServer, "Closed by remote end");
					return;
				}
				// got some network activity, we're obviously not inactive so reset our timeout counter
				_state._inactivityTimeout = DateTime.UtcNow.AddMilliseconds(_state._inactivityTimeoutMs);
				// one way or another, we processed as much as we can, with whats left in the front of the buffer
				_bufMsgRdr.ProcessRead(ref _recvBuffer, bytes, _state._tcpClient.ReceiveBufferSize);
				if (_state._stopOurWork == false)
				{
					// pull next message off socket, unless we closed out
					StartRead();
				}
			}
			catch (ObjectDisposedException)
			{
				// do nothing, we're shutting down and the client/ssl have been disposed
			}
			catch (Exception e)
			{
				var debuginfo = TcpConnectionUtils.SafeStart("function", "ProcessRead")
					.SafeAdd("description", "Error reading from SSL stream")
					.SafeAdd("exception", e);
				_logger.Error("TcpConnection.ProcessRead.Exception", debuginfo);
				_state.AddLocalActivity("ProcessRead exception");
				Close(TcpConnectionCloseType.Abnormal, "", debuginfo);
			}
		}

		// these are errors that aren't really errors that happen in the game
		// do not include abnormal as most of the time, thats what happens when shutting down
		// during a match and thats still safe to report
		static HashSet<TcpConnectionCloseType> ExpectedCloseTypes = new HashSet<TcpConnectionCloseType>
		{
			TcpConnectionCloseType.NormalClosure,
			TcpConnectionCloseType.ClientSideIdle,
			TcpConnectionCloseType.ClosedByServer,
			TcpConnectionCloseType.InactivityTimeout
		};
	}
}
