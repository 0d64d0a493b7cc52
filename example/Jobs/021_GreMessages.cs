using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Alvivik.Ixrera.Gre.External.Messaging;
using Google.Protobuf;

namespace Jobs
{
	/// <summary>
	/// 021: reads what a match service sends a client (JSON of a MatchServiceToClientMessage whose
	/// event holds a game state and a request), answers the first request as a client would, hands
	/// the answer to the rules engine as its host does, and sends each message through bytes and back.
	/// </summary>
	public static class P021GreMessages
	{
		[Job("gre-messages", "<match-service-message.json>  (e.g. example/data/021_match_event.json)")]
		public static int GreMessages(string[] args)
		{
			var results = Run(File.ReadAllText(args[0]));
			foreach (var (name, size, equal, json) in results)
			{
				Console.WriteLine($"{name}: {size} bytes, parsed back equal: {equal}");
				Console.WriteLine("  " + json);
			}
			if (!results.Any(r => r.name == ClientToGREMessage.Descriptor.Name))
			{
				Console.WriteLine("answer: none (no ActionsAvailableReq)");
			}
			return 0;
		}

		/// <summary>Each message the job handles: its name, its size in bytes, whether it parsed back equal, its JSON.</summary>
		public static List<(string name, int size, bool equal, string json)> Run(string matchServiceMessageJson)
		{
			var fromService = JsonParser.Default.Parse<MatchServiceToClientMessage>(matchServiceMessageJson);
			var messages = new List<IMessage> { fromService };
			var received = fromService.GreToClientEvent?.GreToClientMessages ?? Enumerable.Empty<GREToClientMessage>();
			messages.AddRange(received);
			var request = received.FirstOrDefault(m => m.ActionsAvailableReq != null);
			if (request != null)
			{
				var answer = Answer(request);
				messages.Add(answer);
				// The host hands the client's answer, taken from its queue, to the rules engine.
				messages.Add(new ServerToGREMessage { Dequeued = new GREDequeuedMessage { Message = answer } });
			}
			return messages.Select(m =>
			{
				var bytes = m.ToByteArray();
				var back = m.Descriptor.Parser.ParseFrom(bytes);
				return (m.Descriptor.Name, bytes.Length, back.Equals(m), JsonFormatter.Default.Format(back));
			}).ToList();
		}

		/// <summary>The client's answer to the actions on offer: it performs the first one.</summary>
		public static ClientToGREMessage Answer(GREToClientMessage request) => new ClientToGREMessage
		{
			Type = ClientMessageType.PerformActionResp,
			SystemSeatId = request.SystemSeatIds.FirstOrDefault(),
			GameStateId = request.GameStateId,
			RespId = request.MsgId,
			PerformActionResp = new PerformActionResp { Actions = { request.ActionsAvailableReq.Actions.Take(1) } }
		};
	}
}
