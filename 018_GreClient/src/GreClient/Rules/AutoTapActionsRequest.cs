using System.Collections.Generic;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules
{
	/// <summary>
	/// The ways the engine found to pay a cost by itself; the player picks one by its index.
	/// </summary>
	public class AutoTapActionsRequest : BaseUserRequest
	{
		public readonly IReadOnlyList<AutoTapSolution> Solutions;

		public AutoTapActionsRequest(PayCostsReq req, GREToClientMessage inMsg)
			: base(inMsg)
		{
			Solutions = new List<AutoTapSolution>(req.AutoTapActionsReq.AutoTapSolutions);
			_outboundMessage.Type = ClientMessageType.PerformAutoTapActionsResp;
			_outboundMessage.PerformAutoTapActionsResp = new PerformAutoTapActionsResp();
		}

		public void SubmitSolution(int index)
		{
			_outboundMessage.PerformAutoTapActionsResp.Index = (uint)index;
			Submit();
		}
	}
}
