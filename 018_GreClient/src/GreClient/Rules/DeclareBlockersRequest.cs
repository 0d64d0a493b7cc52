/*
 * Holds the state of a block declaration: all blockers, warnings, non-empty mana costs and the
 * restriction and requirement flags. UpdateBlockers sends a fresh response listing only the given
 * blockers. SubmitBlockers switches the message type so the declaration is confirmed.
 */
using System.Collections.Generic;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules
{
	public class DeclareBlockersRequest : BaseUserRequest
	{
		public readonly IReadOnlyList<Blocker> AllBlockers;

		public readonly IReadOnlyList<BlockWarning> BlockWarnings;

		public readonly IReadOnlyList<ManaRequirement> ManaCost;

		public readonly bool HasRestrictions;

		public readonly bool HasRequirements;

		public DeclareBlockersRequest(DeclareBlockersReq req, GREToClientMessage inMsg)
			: base(inMsg)
		{
			AllBlockers = new List<Blocker>(req.Blockers);
			BlockWarnings = new List<BlockWarning>(req.BlockWarnings);
			ManaCost = req.GetNonEmptyManaCosts();
			HasRestrictions = req.HasRestrictions;
			HasRequirements = req.HasRequirements;
		}

		public void UpdateBlockers(params Blocker[] blockers)
		{
			_outboundMessage.Type = ClientMessageType.DeclareBlockersResp;
			// A new response each call means only the blockers passed to this call are sent.
			_outboundMessage.DeclareBlockersResp = new DeclareBlockersResp();
			foreach (Blocker item in blockers)
			{
				_outboundMessage.DeclareBlockersResp.SelectedBlockers.Add(item);
			}
			Submit();
		}

		public void SubmitBlockers()
		{
			// Only the type changes; a DeclareBlockersResp set by an earlier call stays on the
			// message.
			_outboundMessage.Type = ClientMessageType.SubmitBlockersReq;
			Submit();
		}
	}
}
