/*
 * Copies the engine's damage assigners for the player to work on and answers with an
 * AssignDamageResp holding whatever assigners SubmitAssignments is given, sent under the seat,
 * state id and message id the base request took from the engine's message.
 */
using System.Collections.Generic;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules
{
	/// <summary>
	/// Each attacker blocked by several creatures splits its damage among them.
	/// </summary>
	public class AssignDamageRequest : BaseUserRequest
	{
		public readonly IReadOnlyList<DamageAssigner> DamageAssigners;

		public AssignDamageRequest(AssignDamageReq req, GREToClientMessage inMsg)
			: base(inMsg)
		{
			DamageAssigners = new List<DamageAssigner>(req.DamageAssigners);
			_outboundMessage.Type = ClientMessageType.AssignDamageResp;
			_outboundMessage.AssignDamageResp = new AssignDamageResp();
		}

		public void SubmitAssignments(IEnumerable<DamageAssigner> assigners)
		{
			// Clearing first makes a second call replace the earlier assignments instead of adding
			// to them.
			_outboundMessage.AssignDamageResp.Assigners.Clear();
			_outboundMessage.AssignDamageResp.Assigners.AddRange(assigners);
			Submit();
		}
	}
}
