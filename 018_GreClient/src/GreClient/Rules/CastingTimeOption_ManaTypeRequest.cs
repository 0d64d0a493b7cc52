/*
 * Turns a casting-time request in which each option asks for one mana color into a single response
 * with one answer per option. The constructor builds one SelectManaTypeRequest per incoming
 * option, in the same order. It copies the mana cost from the first option that has any cost
 * entries. SubmitSelection applies the caller's colors to those inner requests by position,
 * collects their prepared responses into the outbound message and submits it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules
{
	public class CastingTimeOption_ManaTypeRequest : BaseUserRequest
	{
		public readonly IReadOnlyList<SelectManaTypeRequest> InnerRequests;

		public readonly IReadOnlyList<ManaRequirement> CurrentManaCosts;

		public CastingTimeOption_ManaTypeRequest(CastingTimeOptionsReq request, GREToClientMessage inMsg)
			: base(inMsg)
		{
			List<SelectManaTypeRequest> innerRequests = new List<SelectManaTypeRequest>();
			List<ManaRequirement> manaCosts = new List<ManaRequirement>();
			foreach (CastingTimeOptionReq castingTimeOptionReq in request.CastingTimeOptionReq)
			{
				innerRequests.Add(new SelectManaTypeRequest(castingTimeOptionReq));
				// Options are checked in turn until one has cost entries; once any cost has been
				// copied, the costs of later options are skipped.
				if (manaCosts.Count == 0)
				{
					foreach (ManaRequirement item in castingTimeOptionReq.ManaCost)
					{
						manaCosts.Add(new ManaRequirement(item));
					}
				}
			}
			InnerRequests = innerRequests;
			CurrentManaCosts = manaCosts;
			_outboundMessage.Type = ClientMessageType.CastingTimeOptionsResp;
		}

		public void SubmitSelection(IReadOnlyList<ManaColor> manaColors)
		{
			// Color i goes to InnerRequests[i], so the list must have exactly one color per option
			// and be in the same order.
			if (manaColors.Count != InnerRequests.Count)
			{
				throw new ArgumentException("Improper number of ManaColors supplied.");
			}
			for (int i = 0; i < manaColors.Count; i++)
			{
				// SetColor ignores a color that is not among that option's choices, so that answer
				// keeps its previous color.
				InnerRequests[i].SetColor(manaColors[i]);
			}
			_outboundMessage.CastingTimeOptionsResp = new CastingTimeOptionsResp
			{
				CastingTimeOptionResps = 
				{
					InnerRequests.Select((SelectManaTypeRequest x) => x.Response)
				}
			};
			Submit();
		}

		public class SelectManaTypeRequest
		{
			public readonly int DefaultIndex;

			public readonly IReadOnlyList<ManaColor> ManaColorOptions;

			public readonly CastingTimeOptionResp Response;

			public SelectManaTypeRequest(CastingTimeOptionReq request)
			{
				DefaultIndex = 0;
				ManaColorOptions = request.SelectManaTypeReq.ManaColors;
				// FirstOrDefault returns the enum's zero value when no color lies in the
				// White..Green range, and DefaultIndex then stays 0. For example, with one
				// out-of-range color followed by Green, DefaultIndex becomes 1.
				ManaColor manaColor = request.SelectManaTypeReq.ManaColors.FirstOrDefault((ManaColor x) => x >= ManaColor.White && x <= ManaColor.Green);
				if (manaColor != 0)
				{
					DefaultIndex = request.SelectManaTypeReq.ManaColors.IndexOf(manaColor);
				}
				// The answer is prefilled with the first listed color, so each option sends a
				// color even if SetColor never gets a listed one.
				Response = new CastingTimeOptionResp
				{
					CastingTimeOptionType = CastingTimeOptionType.ManaType,
					CtoId = request.CtoId,
					SelectManaTypeResp = new SelectManaTypeResp
					{
						ManaColor = ManaColorOptions[0]
					}
				};
			}

			public void SetColor(ManaColor color)
			{
				if (ManaColorOptions.Contains(color))
				{
					Response.SelectManaTypeResp.ManaColor = color;
				}
			}
		}
	}
}
