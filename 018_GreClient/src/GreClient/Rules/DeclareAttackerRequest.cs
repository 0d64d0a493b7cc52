/*
 * Holds the state of an attack declaration: all attackers and the qualified ones, warnings,
 * non-empty mana costs and the requirement, restriction and can-submit flags. DeclaredAttackers
 * holds the attackers that already have a damage recipient selected. UpdateAttacker sends the
 * changed attackers. DeclareAllAttackers asks for every attacker to be declared automatically at
 * one recipient. SubmitAttackers confirms the declaration.
 */
using System;
using System.Collections.Generic;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules
{
	public class DeclareAttackerRequest : BaseUserRequest
	{
		public readonly IReadOnlyList<Attacker> Attackers;

		public readonly IReadOnlyList<Attacker> QualifiedAttackers;

		public readonly IReadOnlyList<Attacker> DeclaredAttackers;

		public readonly IReadOnlyList<AttackWarning> AttackWarnings;

		public readonly IReadOnlyList<ManaRequirement> ManaRequirements;

		public readonly bool HasRequirements;

		public readonly bool HasRestrictions;

		public readonly bool CanSubmit;

		public DeclareAttackerRequest(DeclareAttackersReq req, GREToClientMessage inMsg)
			: base(inMsg)
		{
			Attackers = req.Attackers;
			QualifiedAttackers = req.QualifiedAttackers;
			AttackWarnings = req.AttackWarnings;
			ManaRequirements = req.GetNonEmptyManaCosts();
			HasRequirements = req.HasRequirements;
			HasRestrictions = req.HasRestrictions;
			CanSubmit = req.CanSubmitAttackers;
			List<Attacker> list = new List<Attacker>(req.Attackers);
			// Attackers without a selected recipient are dropped. For example, three attackers
			// with one already aimed leave one declared attacker.
			list.RemoveAll((Attacker x) => x.SelectedDamageRecipient == null);
			DeclaredAttackers = list;
		}

		public void UpdateAttacker(params Attacker[] attackers)
		{
			_outboundMessage.Type = ClientMessageType.DeclareAttackersResp;
			// A fresh response on each call keeps attackers sent earlier from being resent.
			_outboundMessage.DeclareAttackersResp = new DeclareAttackersResp();
			DeclareAttackersResp declareAttackersResp = _outboundMessage.DeclareAttackersResp;
			foreach (Attacker item in attackers)
			{
				declareAttackersResp.SelectedAttackers.Add(item);
			}
			Submit();
		}

		public void DeclareAllAttackers(DamageRecipient damageRecipient)
		{
			_outboundMessage.Type = ClientMessageType.DeclareAttackersResp;
			_outboundMessage.DeclareAttackersResp = new DeclareAttackersResp
			{
				AutoDeclare = true,
				AutoDeclareDamageRecipient = damageRecipient
			};
			Submit();
		}

		public void SubmitAttackers()
		{
			// Only the message type changes; a DeclareAttackersResp left by an earlier call is not
			// cleared from the message.
			_outboundMessage.Type = ClientMessageType.SubmitAttackersReq;
			Submit();
		}
	}
}
