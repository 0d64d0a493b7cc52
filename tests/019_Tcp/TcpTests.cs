/*
 * Tests run P019Tcp.Run with a JSON payload and a text string and check the replies, ping counts
 * and how the connection closed. Cases cover split v1 and v3 frames, a refused version and a
 * message large enough to make the reader's buffer grow. The last test connects a real
 * TcpConnection to a listener that never answers the TLS handshake.
 */
using System.Linq;
using Jobs;
using SelbeRel.TcpConnection;
using Xunit;

namespace Tests.P019
{
	public class TcpTests
	{
		[Fact]
		public void TcpJobExchangesJsonAndProtobufAndPings()
		{
			P019Tcp.Outcome o = P019Tcp.Run("{\"hello\":\"world\"}", "some text");
			// "bytes":17 is the length of {"hello":"world"}: the two quoted words of 7 characters
			// each, plus a colon and two braces.
			Assert.Equal(new[] { "v4: {\"echo\":{\"hello\":\"world\"},\"bytes\":17,\"version\":4,\"format\":1}", "v4: protobuf \"11 bytes: txet emos\"" }, o.Replies);
			Assert.NotEmpty(o.ClientRoundTripTicks);
			Assert.NotEmpty(o.ServerRoundTripsMs);
			Assert.True(o.ServerPingsAnswered > 0);
			Assert.Equal(TcpConnectionCloseType.NormalClosure, o.CloseType);
		}

		/// <summary>
		/// replyVersion picks the frame version of the reply, and 28 is the length of each payload.
		/// Version 9 gets no reply, so FirstOrDefault gives null, and the connection closes as
		/// Abnormal.
		/// </summary>
		[Theory]
		[InlineData("{\"replyVersion\":1,\"chunk\":1}", "v1: {\"echo\":{\"replyVersion\":1,\"chunk\":1},\"bytes\":28,\"version\":4,\"format\":1}", TcpConnectionCloseType.NormalClosure)]
		[InlineData("{\"replyVersion\":3,\"chunk\":5}", "v3: {\"echo\":{\"replyVersion\":3,\"chunk\":5},\"bytes\":28,\"version\":4,\"format\":1}", TcpConnectionCloseType.NormalClosure)]
		[InlineData("{\"replyVersion\":9}", null, TcpConnectionCloseType.Abnormal)]
		public void ReaderTakesSplitV1AndV3FramesAndRefusesOtherVersions(string json, string reply, TcpConnectionCloseType closeType)
		{
			P019Tcp.Outcome o = P019Tcp.Run(json, "x");
			Assert.Equal(reply, o.Replies.FirstOrDefault());
			Assert.Equal(closeType, o.CloseType);
		}

		[Fact]
		public void ReaderGrowsItsBufferForALargeMessage()
		{
			string big = new string('a', 300_000);
			P019Tcp.Outcome o = P019Tcp.Run("{\"big\":\"" + big + "\"}", "x");
			// One reply to the large JSON and one to the text, with the 300000 characters echoed
			// in full.
			Assert.Equal(2, o.Replies.Count);
			Assert.Contains(big, o.Replies[0]);
		}

		[Fact]
		public void APeerThatNeverAnswersTheTlsHandshakeIsClosedAtTheTimeout()
		{
			// Port 0 lets the system pick a free port; nothing is ever accepted or sent, so the
			// TLS handshake cannot complete.
			var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
			listener.Start();
			var closed = new System.Threading.Tasks.TaskCompletionSource<TcpConnectionCloseType>();
			var connection = new TcpConnection(new SelbeRel.Client.Logging.ConsoleLogger(SelbeRel.Client.Logging.LoggerLevel.Error));
			connection.OnClose = (type, reason) => closed.TrySetResult(type);
			connection.Connect("127.0.0.1", ((System.Net.IPEndPoint)listener.LocalEndpoint).Port);
			// The wait allows the handshake timeout plus a 5-second margin.
			Assert.True(closed.Task.Wait(TcpConnectionConstants.SSL_AUTH_MS + 5000));
			Assert.Equal(TcpConnectionCloseType.SslAuthTimeout, closed.Task.Result);
			listener.Stop();
		}
	}
}
