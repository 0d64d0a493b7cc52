/*
 * Lists the seats that can be chosen as starting player and prepares a response that echoes the
 * request's team type. ChooseStartingPlayer writes the chosen id into both TeamId and SystemSeatId
 * before submitting.
 */
using System.Collections.Generic;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules
{
	public class ChooseStartingPlayerRequest : BaseUserRequest
	{
		public IReadOnlyList<uint> SeatIds { get; private set; }

		public ChooseStartingPlayerRequest(ChooseStartingPlayerReq req, GREToClientMessage inMsg)
			: base(inMsg)
		{
			SeatIds = new List<uint>(req.SystemSeatIds);
			_outboundMessage.Type = ClientMessageType.ChooseStartingPlayerResp;
			_outboundMessage.ChooseStartingPlayerResp = new ChooseStartingPlayerResp
			{
				TeamType = req.TeamType
			};
		}

		public void ChooseStartingPlayer(uint playerId)
		{
			ChooseStartingPlayerResp chooseStartingPlayerResp = _outboundMessage.ChooseStartingPlayerResp;
			// The same id is used as both team and seat.
			chooseStartingPlayerResp.TeamId = playerId;
			chooseStartingPlayerResp.SystemSeatId = playerId;
			Submit();
		}
	}
}
