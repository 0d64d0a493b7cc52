/*
 * Describes a message log: incoming text, match-service, state and outgoing messages are recorded
 * as history entries held in a concurrent queue, beside a RecordHistory switch.
 */
using System.Collections.Concurrent;
using Alvivik.Ixrera.Gre.External.Messaging;
namespace Core.Shared.Code.DebugTools
{
	public interface IConnectionHistory
	{
		ConcurrentQueue<HistoryEntry> History { get; set; }

		bool RecordHistory { get; set; }

		void RecordIncomingMessageForHistory(string title, string body, bool isError = false);

		void RecordIncomingMatchDoorMessageForHistory(MatchServiceToClientMessage svcToClientMsg);

		void RecordStateMessageForHistory(string title, object obj);

		void RecordOutgoingMessageForHistory(ClientToMatchServiceMessage msg);
	}
}
