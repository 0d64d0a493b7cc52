/*
 * Runs scripted matches and failing links through the match-door connection and checks what the
 * server received, the connection events and the message history. Run takes a comma-separated
 * client script, the opponent kind and a rate limit. RunLink simulates one link failure and
 * reports its close type and final state.
 */
using System.Linq;
using GreClient.Network;
using Jobs;
using SelbeRel.TcpConnection;
using Xunit;

namespace Tests.P018
{
	public class MatchConnectionTests
	{
		[Fact]
		public void MatchJobPlaysTheMulliganAndConcedes()
		{
			// The client mulligans, keeps, puts one card on the bottom and concedes, against a
			// bot, with a rate limit of 250.
			P018MatchConnection.Outcome o = P018MatchConnection.Run("mulligan,keep,bottom+concede", "bot", 250);
			Assert.True(o.Completed);
			Assert.Null(o.Failed);
			Assert.Equal(new[] { "alice: AuthenticateRequest", "alice: CreateMatchGameRoomRequest", "alice: ClientToMatchDoorConnectRequest",
				"alice: MulliganResp Mulligan", "alice: MulliganResp AcceptHand", "alice: SelectNResp", "alice: ConcedeReq" },
				o.ServerReceived.Select(r => r.Split(" [")[0]));
			// Seven cards drawn with one put on the bottom leave 6 in hand, and the 54 in the
			// library make up a 60-card deck.
			Assert.Equal((6, 54), (o.HandSize, o.LibrarySize));
			Assert.Contains("state Playing -> MatchCompleted", o.Events);
			Assert.Equal(1u, o.ConnectAttempts);
			Assert.Contains("Outgoing AuthenticateRequest 1", o.History);
			Assert.Contains("Incoming AuthenticateResponse 1", o.History);
			// The four GRE messages are the two mulligan answers, the bottom selection and the
			// concession.
			Assert.Equal(4, o.History.Count(h => h.StartsWith("Outgoing ClientToGremessage")));
		}

		[Fact]
		public void AnOpponentWhoNeverJoinsFailsTheMatchBeforeItCompletes()
		{
			P018MatchConnection.Outcome o = P018MatchConnection.Run("keep", "human", 250);
			Assert.Equal("PlayerJoinTimeout", o.Failed?.Reason);
			Assert.Contains("bob", o.Failed?.Error);
			// The failure event must be recorded before the "match completed" event.
			Assert.True(o.Events.IndexOf("match completed") > o.Events.FindIndex(e => e.StartsWith("match failed")));
		}

		[Fact]
		public void RateLimitDropsAConcessionOverTheLimit()
		{
			// With a limit of 1, the concession is dropped, so the match never completes and the
			// bottom selection is the last message received.
			P018MatchConnection.Outcome o = P018MatchConnection.Run("mulligan,keep,bottom+concede", "bot", 1);
			Assert.False(o.Completed);
			Assert.StartsWith("alice: SelectNResp", o.ServerReceived.Last());
		}

		[Theory]
		[InlineData("refused", TcpConnectionCloseType.SocketFailure, true, null)]
		[InlineData("timeout", TcpConnectionCloseType.InactivityTimeout, false, "state None -> ConnectedToMatchDoor")]
		[InlineData("closed", TcpConnectionCloseType.ClosedByServer, false, "server error NotAuthorized: The access token is not accepted for this user.")]
		public void LinkFailuresAreReportedByTheirCloseType(string failure, TcpConnectionCloseType closeType, bool lost, string evt)
		{
			// Refused gives a SocketFailure with a lost connection; timeout and closed give no
			// loss but do log an event. Every case ends Disconnected.
			P018MatchConnection.Outcome o = P018MatchConnection.RunLink(failure);
			Assert.Equal(closeType, o.CloseType);
			Assert.Equal(lost, o.ConnectionLost != null);
			Assert.Equal(MatchDoorConnectionState.Disconnected, o.FinalState);
			if (evt != null)
			{
				Assert.Contains(evt, o.Events);
			}
		}
	}
}
