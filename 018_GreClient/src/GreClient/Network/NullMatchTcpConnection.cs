/*
 * A TCP connection that never connects or sends. Its event discards handlers, IsConnected is
 * always false so GREConnection.CreateMatch returns early, and LogFormat returns null.
 */
using System;
using SelbeRel.TcpConnection;
using Alvivik.Ixrera.Gre.External.Messaging;
using Newtonsoft.Json.Linq;

namespace GreClient.Network
{
	public class NullMatchTcpConnection : IMatchTcpConnection
	{
		public bool IsConnected => false;

		public static readonly IMatchTcpConnection Default = new NullMatchTcpConnection();

		public void Connect(ConnectionConfig connectionConfig)
		{
		}

		public void Close(TcpConnectionCloseType status, string reason)
		{
		}

		public event Action<ITcpEvent> TcpEventReceived
		{
			add { }
			remove { }
		}

		public void Send(ClientToMatchServiceMessage msg)
		{
		}

		public JObject LogFormat()
		{
			return null;
		}
	}
}
