/*
 * Declares the client's connection to the game server. Events report match-door state changes,
 * incoming server messages, server exceptions, and match completion, failure, loss or connection
 * failure. Methods connect with a config, create a match, join the game server by fabric URI and
 * match id, send client messages, process messages and close. The state-change event carries two
 * MatchDoorConnectionState values, and the current value is readable through MatchDoorState.
 */
using System;
using Core.Shared.Code.DebugTools;
using SelbeRel.TcpConnection;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Network
{
	public interface IGREConnection
	{
		event Action<MatchDoorConnectionState, MatchDoorConnectionState> MatchConnectionStateChanged;

		event Action<GREToClientMessage> MessageReceived;

		/// <summary>
		/// The three strings are passed positionally without names, so handlers depend on the
		/// implementation's order.
		/// </summary>
		event Action<string, string, string> ServerExceptionReceived;

		event System.Action MatchCompleted;

		/// <summary>
		/// The tuple carries the match's completed reason and the error message the match door
		/// gave for it.
		/// </summary>
		event Action<(string MatchCompletedReason, string ErrorMessage)> MatchFailed;

		event Action<string> ConnectionLost;

		event Action<string> ConnectionFailed;

		void Connect(ConnectionConfig greConnectionConfig);

		/// <summary>
		/// Takes a close type and a reason text, the same shape as IMatchTcpConnection.Close.
		/// </summary>
		void Close(TcpConnectionCloseType status, string reason);

		void ProcessMessages();

		void CreateMatch(ClientToMatchServiceMessage createMatchMsg);

		/// <summary>
		/// Takes the fabric URI and match id that are also exposed through McFabricUri and MatchId.
		/// </summary>
		void ConnectToGRE(string mcFabricUri, string matchId);

		void SendMessage(ClientToGREMessage msg);

		string MatchId { get; }

		string McFabricUri { get; }

		MatchDoorConnectionState MatchDoorState { get; }

		IConnectionHistory History { get; }
	}
}
