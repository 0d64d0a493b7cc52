using System.Collections.Generic;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules
{
	/// <summary>
	/// The choices a spell asks for as it is cast (X, kicker, modes, an extra cost...), one child
	/// request for each option of the engine's message. The first child to answer answers for all;
	/// mana-type options come as a CastingTimeOption_ManaTypeRequest of their own.
	/// </summary>
	public class CastingTimeOptionRequest : BaseUserRequest
	{
		public readonly List<BaseUserRequest> ChildRequests = new List<BaseUserRequest>();

		public CastingTimeOptionRequest(CastingTimeOptionsReq req, GREToClientMessage inMsg)
			: base(inMsg)
		{
			foreach (CastingTimeOptionReq option in req.CastingTimeOptionReq)
			{
				BaseUserRequest child = CreateChild(option, inMsg);
				if (child == null)
				{
					continue;
				}
				child.ParentRequest = this;
				child.OnSubmit += OnChildSubmit;
				ChildRequests.Add(child);
				if (SourceId == 0)
				{
					SourceId = child.SourceId != 0 ? child.SourceId : option.AffectorId;
				}
			}
			_outboundMessage.Type = ClientMessageType.CastingTimeOptionsResp;
		}

		private static BaseUserRequest CreateChild(CastingTimeOptionReq option, GREToClientMessage inMsg)
		{
			switch (option.CastingTimeOptionType)
			{
			case CastingTimeOptionType.Done:
				return new CastingTimeOption_DoneRequest(option, inMsg);
			case CastingTimeOptionType.ChooseX:
				return new CastingTimeOption_NumericInputRequest(option, inMsg);
			case CastingTimeOptionType.Replicate:
				return new CastingTimeOption_Replicate(option, inMsg);
			case CastingTimeOptionType.Kicker:
			case CastingTimeOptionType.Multikicker:
				return new CastingTimeOption_KickerRequest(option, inMsg);
			case CastingTimeOptionType.Modal:
				return new CastingTimeOption_ModalRequest(option, inMsg);
			case CastingTimeOptionType.ChooseOrCost:
				return new CastingTimeOption_ChooseOrCostRequest(option, inMsg);
			case CastingTimeOptionType.Selection:
				return new CastingTimeOption_SelectNRequest(option, inMsg);
			case CastingTimeOptionType.TimingPermission:
				return new CastingTimeOption_TimingPermissionRequest(option, inMsg);
			case CastingTimeOptionType.Specialize:
				return new CastingTimeOption_SpecializeRequest(option, inMsg);
			case CastingTimeOptionType.ManaType:
			case CastingTimeOptionType.None:
				return null;
			default:
				return new CastingTimeOption_CostKeywordRequest(option, inMsg);
			}
		}

		private void OnChildSubmit(ClientToGREMessage outMsg)
		{
			switch (outMsg.Type)
			{
			case ClientMessageType.CancelActionReq:
				Cancel();
				break;
			case ClientMessageType.UndoReq:
				Undo();
				break;
			case ClientMessageType.CastingTimeOptionsResp:
				_outboundMessage.CastingTimeOptionsResp = outMsg.CastingTimeOptionsResp;
				Submit();
				break;
			}
		}
	}

	/// <summary>
	/// A casting-time option answered by taking it, with nothing more to say.
	/// </summary>
	public abstract class CastingTimeOption_TakeRequest : BaseUserRequest
	{
		protected CastingTimeOption_TakeRequest(CastingTimeOptionReq option, GREToClientMessage inMsg)
			: base(inMsg)
		{
			SourceId = option.AffectorId;
			_outboundMessage.Type = ClientMessageType.CastingTimeOptionsResp;
			_outboundMessage.CastingTimeOptionsResp = new CastingTimeOptionsResp
			{
				CastingTimeOptionResp = new CastingTimeOptionResp
				{
					CtoId = option.CtoId,
					CastingTimeOptionType = option.CastingTimeOptionType
				}
			};
		}
	}

	/// <summary>
	/// Casts the spell with the choices made so far.
	/// </summary>
	public class CastingTimeOption_DoneRequest : CastingTimeOption_TakeRequest
	{
		public CastingTimeOption_DoneRequest(CastingTimeOptionReq option, GREToClientMessage inMsg)
			: base(option, inMsg)
		{
		}

		public void SubmitDone() => Submit();
	}

	public class CastingTimeOption_KickerRequest : CastingTimeOption_TakeRequest
	{
		public CastingTimeOption_KickerRequest(CastingTimeOptionReq option, GREToClientMessage inMsg)
			: base(option, inMsg)
		{
		}

		public void SubmitKicked() => Submit();
	}

	/// <summary>
	/// An extra or optional cost named by a keyword (bargain, casualty, conspire...).
	/// </summary>
	public class CastingTimeOption_CostKeywordRequest : CastingTimeOption_TakeRequest
	{
		public CastingTimeOption_CostKeywordRequest(CastingTimeOptionReq option, GREToClientMessage inMsg)
			: base(option, inMsg)
		{
		}

		public void SubmitKeywordAction() => Submit();
	}

	/// <summary>
	/// Choose Min of the listed modes, or pay the cost to choose more; the options map their
	/// position to the mode's grp id.
	/// </summary>
	public class CastingTimeOption_ChooseOrCostRequest : BaseUserRequest
	{
		public readonly uint Min;

		public readonly Dictionary<uint, uint> Options = new Dictionary<uint, uint>();

		public CastingTimeOption_ChooseOrCostRequest(CastingTimeOptionReq option, GREToClientMessage inMsg)
			: base(inMsg)
		{
			SourceId = option.AffectorId;
			Min = option.ModalReq.MinSel;
			for (int i = 0; i < option.ModalReq.ModalOptions.Count; i++)
			{
				Options[(uint)i] = option.ModalReq.ModalOptions[i].GrpId;
			}
			_outboundMessage.Type = ClientMessageType.CastingTimeOptionsResp;
			_outboundMessage.CastingTimeOptionsResp = new CastingTimeOptionsResp
			{
				CastingTimeOptionResp = new CastingTimeOptionResp
				{
					CtoId = option.CtoId,
					CastingTimeOptionType = option.CastingTimeOptionType,
					ChooseModalResp = new ChooseModalResp()
				}
			};
		}

		public void SubmitChoice(params uint[] grpIds)
		{
			ChooseModalResp choice = _outboundMessage.CastingTimeOptionsResp.CastingTimeOptionResp.ChooseModalResp;
			choice.GrpIds.Clear();
			choice.GrpIds.AddRange(grpIds);
			Submit();
		}
	}
}
