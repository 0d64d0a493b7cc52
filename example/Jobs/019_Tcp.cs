using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Newtonsoft.Json.Linq;
using SelbeRel.Client.Logging;
using SelbeRel.TcpConnection;
using Stubs.GameServer;

namespace Jobs
{
	/// <summary>
	/// 019: a TcpConnection over TLS 1.2 to the GameServer stand-in sends a Json and a Protobuf
	/// message, reads the replies, answers the server's ping, times its own, and closes.
	/// </summary>
	public static class P019Tcp
	{
		public sealed class Outcome
		{
			public List<string> Replies = new List<string>();
			public TcpConnectionCloseType? CloseType;
			public string CloseReason;
			public float[] ClientRoundTripTicks;
			public int[] ServerRoundTripsMs;
			public int ServerPingsAnswered;
		}

		[Job("tcp", "<json> <text>  (json may set replyVersion: 1, 3, 4 or a bad byte, and chunk: bytes per server write)")]
		public static int Tcp(string[] args)
		{
			Outcome o = Run(args[0], args[1]);
			o.Replies.ForEach(r => Console.WriteLine($"reply {r}"));
			Console.WriteLine($"client ping round trips (ticks): [{string.Join(", ", o.ClientRoundTripTicks)}]");
			Console.WriteLine($"server ping round trips (ms): [{string.Join(", ", o.ServerRoundTripsMs)}], client pings answered: {o.ServerPingsAnswered}");
			Console.WriteLine($"closed: {o.CloseType} {o.CloseReason}");
			return 0;
		}

		public static Outcome Run(string json, string text)
		{
			var outcome = new Outcome();
			var replies = new BlockingCollection<string>();
			var closed = new ManualResetEventSlim();
			using var server = new FrameServer(Serve);
			var connection = new TcpConnection(new ConsoleLogger(LoggerLevel.Error), certCb: (sender, cert, chain, errors) => true);
			connection.OnMsgReceived = (buffer, offset, length, version) => replies.Add($"v{version}: {Decode(buffer, offset, length)}");
			connection.OnClose = (type, reason) =>
			{
				outcome.CloseType = type;
				outcome.CloseReason = reason;
				closed.Set();
			};
			connection.Connect("127.0.0.1", server.Port);
			connection.Send(new StringMsg(json, 1));
			connection.Send(new ProtobufMsg(new StringValue { Value = text }.ToByteArray(), 2));

			var deadline = DateTime.UtcNow.AddSeconds(10);
			while (outcome.Replies.Count < 2 && !closed.IsSet && DateTime.UtcNow < deadline)
			{
				if (replies.TryTake(out string reply, 50))
				{
					outcome.Replies.Add(reply);
				}
			}
			FrameConnection peer = server.Connections.FirstOrDefault();
			SpinWait.SpinUntil(() => closed.IsSet || (connection.RoundTripTicksSamples.Length > 0 && peer?.RoundTripsMs.Count > 0), deadline - DateTime.UtcNow);
			outcome.ClientRoundTripTicks = connection.RoundTripTicksSamples;
			outcome.ServerRoundTripsMs = peer?.RoundTripsMs.ToArray() ?? new int[0];
			outcome.ServerPingsAnswered = peer?.PingsAnswered ?? 0;
			if (!closed.IsSet)
			{
				connection.Close(TcpConnectionCloseType.NormalClosure, "done");
			}
			closed.Wait(TimeSpan.FromSeconds(5));
			return outcome;
		}

		/// <summary>The frames do not tell the format to the client: a body starting '{' is read as Json, else as a StringValue.</summary>
		private static string Decode(byte[] buffer, int offset, int length)
		{
			return length > 0 && buffer[offset] == '{'
				? Encoding.UTF8.GetString(buffer, offset, length)
				: $"protobuf \"{StringValue.Parser.ParseFrom(buffer, offset, length).Value}\"";
		}

		/// <summary>
		/// The server side: pings the client (v3), then answers each message from what it holds. A Json
		/// message gets back its parsed content, its size and its frame header, in the version and
		/// chunking it asks for; a Protobuf StringValue gets a StringValue with its size and text reversed.
		/// </summary>
		private static async Task Serve(FrameConnection peer)
		{
			await peer.PingAsync(3);
			Frame frame;
			while ((frame = await peer.ReadAsync()) != null)
			{
				if (frame.Format == 2)
				{
					string value = StringValue.Parser.ParseFrom(frame.Body).Value;
					var reply = new StringValue { Value = $"{frame.Body.Length} bytes: {new string(value.Reverse().ToArray())}" };
					await peer.WriteAsync(4, Frame.Msg, 2, reply.ToByteArray());
					continue;
				}
				string body = Encoding.UTF8.GetString(frame.Body);
				JToken received;
				try
				{
					received = JToken.Parse(body);
				}
				catch (Exception)
				{
					received = body;
				}
				var answer = new JObject { ["echo"] = received, ["bytes"] = frame.Body.Length, ["version"] = frame.Version, ["format"] = frame.Format };
				byte version = (byte)((received as JObject)?.Value<int?>("replyVersion") ?? 4);
				int chunk = (received as JObject)?.Value<int?>("chunk") ?? 0;
				await peer.WriteAsync(version, Frame.Msg, 1, Encoding.UTF8.GetBytes(answer.ToString(Newtonsoft.Json.Formatting.None)), chunk);
			}
		}
	}
}
