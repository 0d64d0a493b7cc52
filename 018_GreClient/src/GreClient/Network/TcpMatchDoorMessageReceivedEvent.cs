/*
 * Carries a parsed match-service message as an ITcpEvent to TcpEventReceived subscribers.
 */
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Network
{
	public class TcpMatchDoorMessageReceivedEvent : SelbeRel.TcpConnection.ITcpEvent
	{
		public MatchServiceToClientMessage MatchServiceToClientMessage;
	}
}
