/*
 * A do-nothing GRE connection. Handlers added to its events are discarded, so none are ever
 * raised. Its methods have no effect, its ids are empty strings, its state is None, and History is
 * null, so callers reading History have to check for null. The shared Default instance can be used
 * wherever no real connection exists.
 */
using Core.Shared.Code.DebugTools;
using System;
using SelbeRel.TcpConnection;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Network
{
	public class NullGreConnection : IGREConnection
	{
		public static readonly IGREConnection Default = new NullGreConnection();

		public event Action<MatchDoorConnectionState, MatchDoorConnectionState> MatchConnectionStateChanged
		{
			add { }
			remove { }
		}

		public event Action<GREToClientMessage> MessageReceived
		{
			add { }
			remove { }
		}

		public event Action<string, string, string> ServerExceptionReceived
		{
			add { }
			remove { }
		}

		public event System.Action MatchCompleted
		{
			add { }
			remove { }
		}

		public event Action<(string MatchCompletedReason, string ErrorMessage)> MatchFailed
		{
			add { }
			remove { }
		}

		public event Action<string> ConnectionLost
		{
			add { }
			remove { }
		}

		public event Action<string> ConnectionFailed
		{
			add { }
			remove { }
		}

		public void Connect(ConnectionConfig greConnectionConfig)
		{
		}

		public void Close(TcpConnectionCloseType status, string reason)
		{
		}

		public void ProcessMessages()
		{
		}

		public void CreateMatch(ClientToMatchServiceMessage createMatchMsg)
		{
		}

		public void ConnectToGRE(string mcFabricUri, string matchId)
		{
		}

		public void SendMessage(ClientToGREMessage msg)
		{
		}

		public string             MatchId        { get { return string.Empty; } }
		public string             McFabricUri    { get { return string.Empty; } }
		public MatchDoorConnectionState MatchDoorState     { get { return MatchDoorConnectionState.None; } }
		public IConnectionHistory History        { get { return null; } }
	}
}
