/*
 * Declares a TCP-level match connection that sends ClientToMatchServiceMessage values, raises
 * TcpEventReceived with TCP events, and describes itself as a Json.NET JObject through LogFormat.
 */
using System;
using Newtonsoft.Json.Linq;
using SelbeRel.TcpConnection;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Network
{
	public interface IMatchTcpConnection
	{
		bool IsConnected { get; }

		void Connect(ConnectionConfig connectionConfig);

		void Close(TcpConnectionCloseType status, string reason);

		event Action<ITcpEvent> TcpEventReceived;

		void Send(ClientToMatchServiceMessage msg);

		JObject LogFormat();
	}
}
