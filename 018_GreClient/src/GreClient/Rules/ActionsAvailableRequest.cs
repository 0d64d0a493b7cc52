using System.Collections.Generic;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules
{
	/// <summary>
	/// The actions the player may take now (cast, play, activate, pass); the inactive ones are shown
	/// but cannot be taken.
	/// </summary>
	public class ActionsAvailableRequest : BaseUserRequest
	{
		public readonly IReadOnlyList<Action> Actions;

		public readonly IReadOnlyList<Action> InactiveActions;

		public ActionsAvailableRequest(ActionsAvailableReq req, GREToClientMessage inMsg)
			: base(inMsg)
		{
			Actions = new List<Action>(req.Actions);
			InactiveActions = new List<Action>(req.InactiveActions);
			_outboundMessage.Type = ClientMessageType.PerformActionResp;
			_outboundMessage.PerformActionResp = new PerformActionResp();
		}

		public void SubmitAction(Action action)
		{
			_outboundMessage.PerformActionResp.Actions.Clear();
			_outboundMessage.PerformActionResp.Actions.Add(action);
			Submit();
		}
	}
}
