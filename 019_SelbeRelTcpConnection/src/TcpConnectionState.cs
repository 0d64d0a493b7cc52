using System;
using System.Collections.Concurrent;
using System.Net.Security;
using System.Net.Sockets;
using Newtonsoft.Json.Linq;

namespace SelbeRel.TcpConnection
{
	/// <summary>
	/// Shared mutable state for one connection; plain public fields, with only the rolling lists
	/// guarding themselves.
	/// </summary>
	internal class TcpConnectionState
	{
		public TcpClient _tcpClient;        //the tcp client itself
		public SslStream _ssl;
		public readonly object _closeClientLock;
		public readonly RemoteCertificateValidationCallback _certCb;
		public DateTime _sslAuthTimeout;        //is SSL setup taking too long?
		public ConcurrentQueue<IMsg> _netSendQueue;  //our list of messages to send to the server
		public TcpConnectState ConnectState { get; set; }
		public string _host;       //Server host address '127.0.0.1', 'google.com', etc
		public int _port;        //Port # to connect on
		public bool _stopOurWork;       //True if we've been asked to shutdown
		public int _inactivityTimeoutMs = 60000;        //How long can the connection remain inactive before we drop it?
		public DateTime _inactivityTimeout;     //When will inactivity timeout expire?
		
		//debugging
		private RollingList<JObject> _lastLocalActivity, _lastRemoteActivity;
		public RollingAverage _roundTripTicks;

		//ping
		//the TCP connection will detect the ping request or response by looking at the packet message id
		//when a ping request is received, the recipient will respond with a ping response message immediately
		//the message data for both the ping request and response will be the local Environment.TickCount sent by the requestor
		//and sent back as data by the respondent (to be compared in calculation of round trip time)
		public DateTime _nextPingTime;
		public DateTime LastRemotePing { get; set; }
		/// <summary>
		/// Pings every quarter of the inactivity timeout, e.g. every 15000 ms at the 60000 ms
		/// default, so several pings can land before the link is dropped.
		/// </summary>
		public int PingMs => _inactivityTimeoutMs / 4;
		public bool Connected => _tcpClient?.Connected ?? false;
		public JObject[] LastLocalActivity => _lastLocalActivity.ItemsOrdered;
		public JObject[] LastRemoteActivity => _lastRemoteActivity.ItemsOrdered;
		public float RoundTripTicksRollingAverage => _roundTripTicks.Average;
		public float[] RoundTripTicksSamples => _roundTripTicks.ItemsOrdered;

		public int InactivityTimeoutMs
		{
			get => _inactivityTimeoutMs;
			// Setting the timeout also restarts the deadline from now, so changing it
			// mid-connection gives a full new window.
			set
			{
				_inactivityTimeoutMs = value;
				_inactivityTimeout = DateTime.UtcNow.AddMilliseconds(_inactivityTimeoutMs);
			}
		}

		public TcpConnectionState(RemoteCertificateValidationCallback certCb, int roundTripTicksSampleCount)
		{
			_certCb = certCb;
			_closeClientLock = new object();
			_netSendQueue = new ConcurrentQueue<IMsg>();
			ConnectState = TcpConnectState.Disconnected;
			// Keeps the last 12 events per direction for diagnostics.
			_lastLocalActivity = new RollingList<JObject>(12);
			_lastRemoteActivity = new RollingList<JObject>(12);
			_roundTripTicks = new RollingAverage(roundTripTicksSampleCount);
		}

		public JObject AddLocalActivity(string type)
		{
			var jo = TcpConnectionUtils.SafeAdd(TcpConnectionUtils.SafeStart("type", type), "time", DateTime.UtcNow);
			_lastLocalActivity.Add(jo);
			return jo;
		}
		public JObject AddRemoteActivity(string type)
		{
			var jo = TcpConnectionUtils.SafeAdd(TcpConnectionUtils.SafeStart("type", type), "time", DateTime.UtcNow);
			_lastRemoteActivity.Add(jo);
			return jo;
		}

		/// <summary>
		/// Builds a diagnostic snapshot; when jObj is passed, its fields are added onto that same
		/// object.
		/// </summary>
		public JObject SafeAddDebugInfo(JObject jObj = null)
		{
			if (jObj == null)
				jObj = new JObject();
			return TcpConnectionUtils.SafeAdd(
				TcpConnectionUtils.SafeAdd(
				TcpConnectionUtils.SafeAdd(
				TcpConnectionUtils.SafeAdd(
				TcpConnectionUtils.SafeAdd(
				TcpConnectionUtils.SafeAdd(
				TcpConnectionUtils.SafeAdd(
				TcpConnectionUtils.SafeAdd(jObj, "host", _host),
					"port", _port),
					"rtTicksRollingAvg", _roundTripTicks?.Average),
					"rtTicksSamples", _roundTripTicks?.ItemsOrdered),
					"lastLocalActivity", _lastLocalActivity?.ItemsOrdered),
					"lastRemoteActivity", _lastRemoteActivity?.ItemsOrdered),
					"lastRemotePing", LastRemotePing), "inactivityTimeoutMs", _inactivityTimeoutMs);
		}
	}
}
