/*
 * Holds one client-to-GRE message as a protocol buffer. It has four header fields (Type,
 * SystemSeatId, GameStateId, RespId), a TimerId, and at most one payload from a oneof of request
 * and response sub-messages. The payload sits in one object slot, and messageCase_ records which
 * kind it is. The accessors, copy constructor, equality, hashing, writer, size calculator and both
 * merge paths all branch on that case. Writing emits fields in ascending field-number order using
 * fixed wire tags, and CalculateSize mirrors the writer. Parsing dispatches on the same tags and
 * keeps anything unrecognised in an unknown-field set, which is written back out.
 */
using System;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;

namespace Alvivik.Ixrera.Gre.External.Messaging
{
	/// <summary>
	/// Implementing IBufferMessage lets WriteTo and MergeFrom hand the stream to InternalWriteTo
	/// and InternalMergeFrom through the library's WriteRawMessage and ReadRawMessage. The
	/// byte-level logic therefore lives only in those two methods.
	/// </summary>
	public sealed class ClientToGREMessage : IMessage<ClientToGREMessage>, IMessage, IEquatable<ClientToGREMessage>, IDeepCloneable<ClientToGREMessage>, IBufferMessage
	{
		/// <summary>
		/// Each nonzero member equals the field number of its payload, so (int)messageCase_ is the
		/// active payload's field number; GetHashCode mixes that integer in directly. None (0)
		/// means no payload is set. Numbers 7, 17 to 20, 24, 29, 35 and 39 have no member. Tags
		/// carrying those numbers fall to the default branch of InternalMergeFrom and are kept as
		/// unknown fields.
		/// </summary>
		public enum MessageOneofCase
		{
			None = 0,
			ConnectReq = 5,
			CancelActionReq = 6,
			ConcedeReq = 8,
			ForceDrawReq = 9,
			GroupResp = 10,
			MulliganResp = 11,
			OptionalResp = 12,
			OrderResp = 13,
			PerformActionResp = 14,
			SelectNResp = 15,
			SetSettingsReq = 16,
			ChooseStartingPlayerResp = 21,
			DeclareAttackersResp = 22,
			DeclareBlockersResp = 23,
			AssignDamageResp = 25,
			SelectTargetsResp = 26,
			SelectReplacementResp = 27,
			SelectNGroupResp = 28,
			DistributionResp = 30,
			NumericInputResp = 31,
			SearchResp = 32,
			EffectCostResp = 33,
			CastingTimeOptionsResp = 34,
			SelectFromGroupsResp = 36,
			SearchFromGroupsResp = 37,
			GatherResp = 38,
			UiMessage = 40,
			SubmitDeckResp = 41,
			ControlReq = 42,
			PerformAutoTapActionsResp = 43,
			StringInputResp = 44,
			SelectCountersResp = 45,
			PredictionReq = 46
		}

		/// <summary>
		/// Stays null until parsing or merging meets a field this class does not recognise. The
		/// writer, the size calculator and the hash each check for null before using it.
		/// </summary>
		private UnknownFieldSet _unknownFields;

		/// <summary>
		/// These field-number constants fix the numbers used on the wire. Changing one would make
		/// this class read and write a different field than a peer using the same schema expects.
		/// </summary>
		public const int TypeFieldNumber = 1;

		/// <summary>
		/// A zero value counts as unset here and for the other scalar fields. It is not written,
		/// not hashed, and not copied by MergeFrom(ClientToGREMessage).
		/// </summary>
		private ClientMessageType type_;

		public const int SystemSeatIdFieldNumber = 2;

		private uint systemSeatId_;

		public const int GameStateIdFieldNumber = 3;

		private uint gameStateId_;

		public const int RespIdFieldNumber = 4;

		private uint respId_;

		/// <summary>
		/// The payload numbers start at 5 because 1 to 4 belong to the header fields. The gaps
		/// listed in the enum also apply to these constants.
		/// </summary>
		public const int ConnectReqFieldNumber = 5;

		public const int CancelActionReqFieldNumber = 6;

		public const int ConcedeReqFieldNumber = 8;

		public const int ForceDrawReqFieldNumber = 9;

		public const int GroupRespFieldNumber = 10;

		public const int MulliganRespFieldNumber = 11;

		public const int OptionalRespFieldNumber = 12;

		public const int OrderRespFieldNumber = 13;

		public const int PerformActionRespFieldNumber = 14;

		public const int SelectNRespFieldNumber = 15;

		public const int SetSettingsReqFieldNumber = 16;

		public const int ChooseStartingPlayerRespFieldNumber = 21;

		public const int DeclareAttackersRespFieldNumber = 22;

		public const int DeclareBlockersRespFieldNumber = 23;

		public const int AssignDamageRespFieldNumber = 25;

		public const int SelectTargetsRespFieldNumber = 26;

		public const int SelectReplacementRespFieldNumber = 27;

		public const int SelectNGroupRespFieldNumber = 28;

		public const int DistributionRespFieldNumber = 30;

		public const int NumericInputRespFieldNumber = 31;

		public const int SearchRespFieldNumber = 32;

		public const int EffectCostRespFieldNumber = 33;

		public const int CastingTimeOptionsRespFieldNumber = 34;

		public const int SelectFromGroupsRespFieldNumber = 36;

		public const int SearchFromGroupsRespFieldNumber = 37;

		public const int GatherRespFieldNumber = 38;

		public const int UiMessageFieldNumber = 40;

		public const int SubmitDeckRespFieldNumber = 41;

		public const int ControlReqFieldNumber = 42;

		public const int PerformAutoTapActionsRespFieldNumber = 43;

		public const int StringInputRespFieldNumber = 44;

		public const int SelectCountersRespFieldNumber = 45;

		public const int PredictionReqFieldNumber = 46;

		/// <summary>
		/// TimerId sits outside the oneof, so it can be set alongside any payload. As field 100,
		/// its tag is 100 &lt;&lt; 3 | 0 = 800, which takes two varint bytes on the wire.
		/// </summary>
		public const int TimerIdFieldNumber = 100;

		private uint timerId_;

		/// <summary>
		/// Holds whichever payload is active, typed as object. It is only meaningful together with
		/// messageCase_, and each typed getter casts it after checking the case.
		/// </summary>
		private object message_;

		/// <summary>
		/// Every oneof setter and ClearMessage assigns this field and message_ in the same step.
		/// That keeps the pair consistent, so a getter's cast cannot meet the wrong type.
		/// </summary>
		private MessageOneofCase messageCase_;

		/// <summary>
		/// The factory gives the parser a fresh empty instance for each parse. Parsed data is then
		/// merged into that instance through InternalMergeFrom.
		/// </summary>
		private static readonly MessageParser<ClientToGREMessage> _parser = new MessageParser<ClientToGREMessage>(() => new ClientToGREMessage());

		[DebuggerNonUserCode]
		public static MessageParser<ClientToGREMessage> Parser => _parser;

		/// <summary>
		/// The descriptor is found by position in the reflection data's message list. The index
		/// must stay in step with where this message appears in that list.
		/// </summary>
		[DebuggerNonUserCode]
		public static MessageDescriptor Descriptor => GREMessagesReflection.Descriptor.MessageTypes[125];

		[DebuggerNonUserCode]
		MessageDescriptor IMessage.Descriptor => Descriptor;

		/// <summary>
		/// A plain accessor with no validation. Any ClientMessageType value, including ones outside
		/// its named members, is stored as is.
		/// </summary>
		[DebuggerNonUserCode]
		public ClientMessageType Type
		{
			get
			{
				return type_;
			}
			set
			{
				type_ = value;
			}
		}

		/// <summary>
		/// A uint is written as a varint of one to five bytes. For example, 2 takes one byte and
		/// 300 takes two, so CalculateSize adds 1 + 2 = 3 bytes for SystemSeatId = 300.
		/// </summary>
		[DebuggerNonUserCode]
		public uint SystemSeatId
		{
			get
			{
				return systemSeatId_;
			}
			set
			{
				systemSeatId_ = value;
			}
		}

		[DebuggerNonUserCode]
		public uint GameStateId
		{
			get
			{
				return gameStateId_;
			}
			set
			{
				gameStateId_ = value;
			}
		}

		[DebuggerNonUserCode]
		public uint RespId
		{
			get
			{
				return respId_;
			}
			set
			{
				respId_ = value;
			}
		}

		/// <summary>
		/// Every payload accessor below follows this pattern. The getter returns null unless this
		/// exact case is active. The setter stores the value and switches the case to this member,
		/// or to None when given null.
		/// </summary>
		[DebuggerNonUserCode]
		public ConnectReq ConnectReq
		{
			get
			{
				// When a different payload is active, this returns null instead of throwing.
				// Equals relies on that when it compares each accessor pair.
				if (messageCase_ != MessageOneofCase.ConnectReq)
				{
					return null;
				}
				return (ConnectReq)message_;
			}
			set
			{
				message_ = value;
				// Assigning null through any payload setter clears whichever payload is active,
				// even one of another kind. For example, setting ConnectReq = null while GroupResp
				// is active leaves MessageCase at None and GroupResp returning null.
				messageCase_ = ((value == null) ? MessageOneofCase.None : MessageOneofCase.ConnectReq);
			}
		}

		[DebuggerNonUserCode]
		public CancelActionReq CancelActionReq
		{
			get
			{
				if (messageCase_ != MessageOneofCase.CancelActionReq)
				{
					return null;
				}
				return (CancelActionReq)message_;
			}
			set
			{
				message_ = value;
				messageCase_ = ((value == null) ? MessageOneofCase.None : MessageOneofCase.CancelActionReq);
			}
		}

		[DebuggerNonUserCode]
		public ConcedeReq ConcedeReq
		{
			get
			{
				if (messageCase_ != MessageOneofCase.ConcedeReq)
				{
					return null;
				}
				return (ConcedeReq)message_;
			}
			set
			{
				message_ = value;
				messageCase_ = ((value == null) ? MessageOneofCase.None : MessageOneofCase.ConcedeReq);
			}
		}

		[DebuggerNonUserCode]
		public ForceDrawReq ForceDrawReq
		{
			get
			{
				if (messageCase_ != MessageOneofCase.ForceDrawReq)
				{
					return null;
				}
				return (ForceDrawReq)message_;
			}
			set
			{
				message_ = value;
				messageCase_ = ((value == null) ? MessageOneofCase.None : MessageOneofCase.ForceDrawReq);
			}
		}

		[DebuggerNonUserCode]
		public GroupResp GroupResp
		{
			get
			{
				if (messageCase_ != MessageOneofCase.GroupResp)
				{
					return null;
				}
				return (GroupResp)message_;
			}
			set
			{
				message_ = value;
				messageCase_ = ((value == null) ? MessageOneofCase.None : MessageOneofCase.GroupResp);
			}
		}

		[DebuggerNonUserCode]
		public MulliganResp MulliganResp
		{
			get
			{
				if (messageCase_ != MessageOneofCase.MulliganResp)
				{
					return null;
				}
				return (MulliganResp)message_;
			}
			set
			{
				message_ = value;
				messageCase_ = ((value == null) ? MessageOneofCase.None : MessageOneofCase.MulliganResp);
			}
		}

		[DebuggerNonUserCode]
		public OptionalResp OptionalResp
		{
			get
			{
				if (messageCase_ != MessageOneofCase.OptionalResp)
				{
					return null;
				}
				return (OptionalResp)message_;
			}
			set
			{
				message_ = value;
				messageCase_ = ((value == null) ? MessageOneofCase.None : MessageOneofCase.OptionalResp);
			}
		}

		[DebuggerNonUserCode]
		public OrderResp OrderResp
		{
			get
			{
				if (messageCase_ != MessageOneofCase.OrderResp)
				{
					return null;
				}
				return (OrderResp)message_;
			}
			set
			{
				message_ = value;
				messageCase_ = ((value == null) ? MessageOneofCase.None : MessageOneofCase.OrderResp);
			}
		}

		[DebuggerNonUserCode]
		public PerformActionResp PerformActionResp
		{
			get
			{
				if (messageCase_ != MessageOneofCase.PerformActionResp)
				{
					return null;
				}
				return (PerformActionResp)message_;
			}
			set
			{
				message_ = value;
				messageCase_ = ((value == null) ? MessageOneofCase.None : MessageOneofCase.PerformActionResp);
			}
		}

		[DebuggerNonUserCode]
		public SelectNResp SelectNResp
		{
			get
			{
				if (messageCase_ != MessageOneofCase.SelectNResp)
				{
					return null;
				}
				return (SelectNResp)message_;
			}
			set
			{
				message_ = value;
				messageCase_ = ((value == null) ? MessageOneofCase.None : MessageOneofCase.SelectNResp);
			}
		}

		[DebuggerNonUserCode]
		public SetSettingsReq SetSettingsReq
		{
			get
			{
				if (messageCase_ != MessageOneofCase.SetSettingsReq)
				{
					return null;
				}
				return (SetSettingsReq)message_;
			}
			set
			{
				message_ = value;
				messageCase_ = ((value == null) ? MessageOneofCase.None : MessageOneofCase.SetSettingsReq);
			}
		}

		[DebuggerNonUserCode]
		public ChooseStartingPlayerResp ChooseStartingPlayerResp
		{
			get
			{
				if (messageCase_ != MessageOneofCase.ChooseStartingPlayerResp)
				{
					return null;
				}
				return (ChooseStartingPlayerResp)message_;
			}
			set
			{
				message_ = value;
				messageCase_ = ((value == null) ? MessageOneofCase.None : MessageOneofCase.ChooseStartingPlayerResp);
			}
		}

		[DebuggerNonUserCode]
		public DeclareAttackersResp DeclareAttackersResp
		{
			get
			{
				if (messageCase_ != MessageOneofCase.DeclareAttackersResp)
				{
					return null;
				}
				return (DeclareAttackersResp)message_;
			}
			set
			{
				message_ = value;
				messageCase_ = ((value == null) ? MessageOneofCase.None : MessageOneofCase.DeclareAttackersResp);
			}
		}

		[DebuggerNonUserCode]
		public DeclareBlockersResp DeclareBlockersResp
		{
			get
			{
				if (messageCase_ != MessageOneofCase.DeclareBlockersResp)
				{
					return null;
				}
				return (DeclareBlockersResp)message_;
			}
			set
			{
				message_ = value;
				messageCase_ = ((value == null) ? MessageOneofCase.None : MessageOneofCase.DeclareBlockersResp);
			}
		}

		[DebuggerNonUserCode]
		public AssignDamageResp AssignDamageResp
		{
			get
			{
				if (messageCase_ != MessageOneofCase.AssignDamageResp)
				{
					return null;
				}
				return (AssignDamageResp)message_;
			}
			set
			{
				message_ = value;
				messageCase_ = ((value == null) ? MessageOneofCase.None : MessageOneofCase.AssignDamageResp);
			}
		}

		[DebuggerNonUserCode]
		public SelectTargetsResp SelectTargetsResp
		{
			get
			{
				if (messageCase_ != MessageOneofCase.SelectTargetsResp)
				{
					return null;
				}
				return (SelectTargetsResp)message_;
			}
			set
			{
				message_ = value;
				messageCase_ = ((value == null) ? MessageOneofCase.None : MessageOneofCase.SelectTargetsResp);
			}
		}

		[DebuggerNonUserCode]
		public SelectReplacementResp SelectReplacementResp
		{
			get
			{
				if (messageCase_ != MessageOneofCase.SelectReplacementResp)
				{
					return null;
				}
				return (SelectReplacementResp)message_;
			}
			set
			{
				message_ = value;
				messageCase_ = ((value == null) ? MessageOneofCase.None : MessageOneofCase.SelectReplacementResp);
			}
		}

		[DebuggerNonUserCode]
		public SelectNGroupResp SelectNGroupResp
		{
			get
			{
				if (messageCase_ != MessageOneofCase.SelectNGroupResp)
				{
					return null;
				}
				return (SelectNGroupResp)message_;
			}
			set
			{
				message_ = value;
				messageCase_ = ((value == null) ? MessageOneofCase.None : MessageOneofCase.SelectNGroupResp);
			}
		}

		[DebuggerNonUserCode]
		public DistributionResp DistributionResp
		{
			get
			{
				if (messageCase_ != MessageOneofCase.DistributionResp)
				{
					return null;
				}
				return (DistributionResp)message_;
			}
			set
			{
				message_ = value;
				messageCase_ = ((value == null) ? MessageOneofCase.None : MessageOneofCase.DistributionResp);
			}
		}

		[DebuggerNonUserCode]
		public NumericInputResp NumericInputResp
		{
			get
			{
				if (messageCase_ != MessageOneofCase.NumericInputResp)
				{
					return null;
				}
				return (NumericInputResp)message_;
			}
			set
			{
				message_ = value;
				messageCase_ = ((value == null) ? MessageOneofCase.None : MessageOneofCase.NumericInputResp);
			}
		}

		[DebuggerNonUserCode]
		public SearchResp SearchResp
		{
			get
			{
				if (messageCase_ != MessageOneofCase.SearchResp)
				{
					return null;
				}
				return (SearchResp)message_;
			}
			set
			{
				message_ = value;
				messageCase_ = ((value == null) ? MessageOneofCase.None : MessageOneofCase.SearchResp);
			}
		}

		[DebuggerNonUserCode]
		public EffectCostResp EffectCostResp
		{
			get
			{
				if (messageCase_ != MessageOneofCase.EffectCostResp)
				{
					return null;
				}
				return (EffectCostResp)message_;
			}
			set
			{
				message_ = value;
				messageCase_ = ((value == null) ? MessageOneofCase.None : MessageOneofCase.EffectCostResp);
			}
		}

		[DebuggerNonUserCode]
		public CastingTimeOptionsResp CastingTimeOptionsResp
		{
			get
			{
				if (messageCase_ != MessageOneofCase.CastingTimeOptionsResp)
				{
					return null;
				}
				return (CastingTimeOptionsResp)message_;
			}
			set
			{
				message_ = value;
				messageCase_ = ((value == null) ? MessageOneofCase.None : MessageOneofCase.CastingTimeOptionsResp);
			}
		}

		[DebuggerNonUserCode]
		public SelectFromGroupsResp SelectFromGroupsResp
		{
			get
			{
				if (messageCase_ != MessageOneofCase.SelectFromGroupsResp)
				{
					return null;
				}
				return (SelectFromGroupsResp)message_;
			}
			set
			{
				message_ = value;
				messageCase_ = ((value == null) ? MessageOneofCase.None : MessageOneofCase.SelectFromGroupsResp);
			}
		}

		[DebuggerNonUserCode]
		public SearchFromGroupsResp SearchFromGroupsResp
		{
			get
			{
				if (messageCase_ != MessageOneofCase.SearchFromGroupsResp)
				{
					return null;
				}
				return (SearchFromGroupsResp)message_;
			}
			set
			{
				message_ = value;
				messageCase_ = ((value == null) ? MessageOneofCase.None : MessageOneofCase.SearchFromGroupsResp);
			}
		}

		[DebuggerNonUserCode]
		public GatherResp GatherResp
		{
			get
			{
				if (messageCase_ != MessageOneofCase.GatherResp)
				{
					return null;
				}
				return (GatherResp)message_;
			}
			set
			{
				message_ = value;
				messageCase_ = ((value == null) ? MessageOneofCase.None : MessageOneofCase.GatherResp);
			}
		}

		/// <summary>
		/// The property is named UiMessage but its type is UIMessage. The enum member and the merge
		/// code use the UiMessage spelling.
		/// </summary>
		[DebuggerNonUserCode]
		public UIMessage UiMessage
		{
			get
			{
				if (messageCase_ != MessageOneofCase.UiMessage)
				{
					return null;
				}
				return (UIMessage)message_;
			}
			set
			{
				message_ = value;
				messageCase_ = ((value == null) ? MessageOneofCase.None : MessageOneofCase.UiMessage);
			}
		}

		[DebuggerNonUserCode]
		public SubmitDeckResp SubmitDeckResp
		{
			get
			{
				if (messageCase_ != MessageOneofCase.SubmitDeckResp)
				{
					return null;
				}
				return (SubmitDeckResp)message_;
			}
			set
			{
				message_ = value;
				messageCase_ = ((value == null) ? MessageOneofCase.None : MessageOneofCase.SubmitDeckResp);
			}
		}

		[DebuggerNonUserCode]
		public ControlReq ControlReq
		{
			get
			{
				if (messageCase_ != MessageOneofCase.ControlReq)
				{
					return null;
				}
				return (ControlReq)message_;
			}
			set
			{
				message_ = value;
				messageCase_ = ((value == null) ? MessageOneofCase.None : MessageOneofCase.ControlReq);
			}
		}

		[DebuggerNonUserCode]
		public PerformAutoTapActionsResp PerformAutoTapActionsResp
		{
			get
			{
				if (messageCase_ != MessageOneofCase.PerformAutoTapActionsResp)
				{
					return null;
				}
				return (PerformAutoTapActionsResp)message_;
			}
			set
			{
				message_ = value;
				messageCase_ = ((value == null) ? MessageOneofCase.None : MessageOneofCase.PerformAutoTapActionsResp);
			}
		}

		[DebuggerNonUserCode]
		public StringInputResp StringInputResp
		{
			get
			{
				if (messageCase_ != MessageOneofCase.StringInputResp)
				{
					return null;
				}
				return (StringInputResp)message_;
			}
			set
			{
				message_ = value;
				messageCase_ = ((value == null) ? MessageOneofCase.None : MessageOneofCase.StringInputResp);
			}
		}

		[DebuggerNonUserCode]
		public SelectCountersResp SelectCountersResp
		{
			get
			{
				if (messageCase_ != MessageOneofCase.SelectCountersResp)
				{
					return null;
				}
				return (SelectCountersResp)message_;
			}
			set
			{
				message_ = value;
				messageCase_ = ((value == null) ? MessageOneofCase.None : MessageOneofCase.SelectCountersResp);
			}
		}

		[DebuggerNonUserCode]
		public PredictionReq PredictionReq
		{
			get
			{
				if (messageCase_ != MessageOneofCase.PredictionReq)
				{
					return null;
				}
				return (PredictionReq)message_;
			}
			set
			{
				message_ = value;
				messageCase_ = ((value == null) ? MessageOneofCase.None : MessageOneofCase.PredictionReq);
			}
		}

		/// <summary>
		/// Plain accessor like the header fields. A zero value is treated as unset throughout.
		/// </summary>
		[DebuggerNonUserCode]
		public uint TimerId
		{
			get
			{
				return timerId_;
			}
			set
			{
				timerId_ = value;
			}
		}

		/// <summary>
		/// Callers can switch on this value before reading a payload accessor, rather than probing
		/// every accessor for non-null.
		/// </summary>
		[DebuggerNonUserCode]
		public MessageOneofCase MessageCase => messageCase_;

		[DebuggerNonUserCode]
		public ClientToGREMessage()
		{
		}

		/// <summary>
		/// Builds a copy of other. The scalar fields are copied by value, and the active payload is
		/// cloned, so the new message holds its own sub-message. If other is null, the first field
		/// access throws NullReferenceException.
		/// </summary>
		[DebuggerNonUserCode]
		public ClientToGREMessage(ClientToGREMessage other)
			: this()
		{
			// The backing fields are read directly here, since the header and timer values need no
			// case logic.
			type_ = other.type_;
			systemSeatId_ = other.systemSeatId_;
			gameStateId_ = other.gameStateId_;
			respId_ = other.respId_;
			timerId_ = other.timerId_;
			// Only the active payload is cloned. Going through the typed setter also sets
			// messageCase_ to match, so no separate case assignment is needed. For example, if
			// other holds a MulliganResp, only that branch runs and the new message ends with
			// MessageCase.MulliganResp.
			switch (other.MessageCase)
			{
			case MessageOneofCase.ConnectReq:
				ConnectReq = other.ConnectReq.Clone();
				break;
			case MessageOneofCase.CancelActionReq:
				CancelActionReq = other.CancelActionReq.Clone();
				break;
			case MessageOneofCase.ConcedeReq:
				ConcedeReq = other.ConcedeReq.Clone();
				break;
			case MessageOneofCase.ForceDrawReq:
				ForceDrawReq = other.ForceDrawReq.Clone();
				break;
			case MessageOneofCase.GroupResp:
				GroupResp = other.GroupResp.Clone();
				break;
			case MessageOneofCase.MulliganResp:
				MulliganResp = other.MulliganResp.Clone();
				break;
			case MessageOneofCase.OptionalResp:
				OptionalResp = other.OptionalResp.Clone();
				break;
			case MessageOneofCase.OrderResp:
				OrderResp = other.OrderResp.Clone();
				break;
			case MessageOneofCase.PerformActionResp:
				PerformActionResp = other.PerformActionResp.Clone();
				break;
			case MessageOneofCase.SelectNResp:
				SelectNResp = other.SelectNResp.Clone();
				break;
			case MessageOneofCase.SetSettingsReq:
				SetSettingsReq = other.SetSettingsReq.Clone();
				break;
			case MessageOneofCase.ChooseStartingPlayerResp:
				ChooseStartingPlayerResp = other.ChooseStartingPlayerResp.Clone();
				break;
			case MessageOneofCase.DeclareAttackersResp:
				DeclareAttackersResp = other.DeclareAttackersResp.Clone();
				break;
			case MessageOneofCase.DeclareBlockersResp:
				DeclareBlockersResp = other.DeclareBlockersResp.Clone();
				break;
			case MessageOneofCase.AssignDamageResp:
				AssignDamageResp = other.AssignDamageResp.Clone();
				break;
			case MessageOneofCase.SelectTargetsResp:
				SelectTargetsResp = other.SelectTargetsResp.Clone();
				break;
			case MessageOneofCase.SelectReplacementResp:
				SelectReplacementResp = other.SelectReplacementResp.Clone();
				break;
			case MessageOneofCase.SelectNGroupResp:
				SelectNGroupResp = other.SelectNGroupResp.Clone();
				break;
			case MessageOneofCase.DistributionResp:
				DistributionResp = other.DistributionResp.Clone();
				break;
			case MessageOneofCase.NumericInputResp:
				NumericInputResp = other.NumericInputResp.Clone();
				break;
			case MessageOneofCase.SearchResp:
				SearchResp = other.SearchResp.Clone();
				break;
			case MessageOneofCase.EffectCostResp:
				EffectCostResp = other.EffectCostResp.Clone();
				break;
			case MessageOneofCase.CastingTimeOptionsResp:
				CastingTimeOptionsResp = other.CastingTimeOptionsResp.Clone();
				break;
			case MessageOneofCase.SelectFromGroupsResp:
				SelectFromGroupsResp = other.SelectFromGroupsResp.Clone();
				break;
			case MessageOneofCase.SearchFromGroupsResp:
				SearchFromGroupsResp = other.SearchFromGroupsResp.Clone();
				break;
			case MessageOneofCase.GatherResp:
				GatherResp = other.GatherResp.Clone();
				break;
			case MessageOneofCase.UiMessage:
				UiMessage = other.UiMessage.Clone();
				break;
			case MessageOneofCase.SubmitDeckResp:
				SubmitDeckResp = other.SubmitDeckResp.Clone();
				break;
			case MessageOneofCase.ControlReq:
				ControlReq = other.ControlReq.Clone();
				break;
			case MessageOneofCase.PerformAutoTapActionsResp:
				PerformAutoTapActionsResp = other.PerformAutoTapActionsResp.Clone();
				break;
			case MessageOneofCase.StringInputResp:
				StringInputResp = other.StringInputResp.Clone();
				break;
			case MessageOneofCase.SelectCountersResp:
				SelectCountersResp = other.SelectCountersResp.Clone();
				break;
			case MessageOneofCase.PredictionReq:
				PredictionReq = other.PredictionReq.Clone();
				break;
			}
			// The unknown fields are handled last, through the library's UnknownFieldSet.Clone, so
			// fields this class cannot read are carried over as well.
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		/// <summary>
		/// The result follows the copy constructor's rules: scalars by value, active payload
		/// cloned, unknown fields taken via UnknownFieldSet.Clone.
		/// </summary>
		[DebuggerNonUserCode]
		public ClientToGREMessage Clone()
		{
			return new ClientToGREMessage(this);
		}

		/// <summary>
		/// Drops only the payload. Type, the ids, TimerId and any unknown fields are left as they
		/// are.
		/// </summary>
		[DebuggerNonUserCode]
		public void ClearMessage()
		{
			messageCase_ = MessageOneofCase.None;
			message_ = null;
		}

		/// <summary>
		/// The as-cast turns any non-ClientToGREMessage argument, and null, into null. The typed
		/// overload then returns false for it.
		/// </summary>
		[DebuggerNonUserCode]
		public override bool Equals(object other)
		{
			return Equals(other as ClientToGREMessage);
		}

		/// <summary>
		/// Compares field by field and returns false at the first difference. The header scalars
		/// come first, then each payload accessor, then TimerId, the case and the unknown fields.
		/// </summary>
		[DebuggerNonUserCode]
		public bool Equals(ClientToGREMessage other)
		{
			if (other == null)
			{
				return false;
			}
			// Same reference short-circuits to true without walking the fields.
			if (other == this)
			{
				return true;
			}
			if (Type != other.Type)
			{
				return false;
			}
			if (SystemSeatId != other.SystemSeatId)
			{
				return false;
			}
			if (GameStateId != other.GameStateId)
			{
				return false;
			}
			if (RespId != other.RespId)
			{
				return false;
			}
			// Inactive accessors return null on both sides, and object.Equals(null, null) is true,
			// so only the active payloads really get compared. If one side holds ConnectReq and
			// the other GroupResp, this first check already sees a non-null value against null and
			// returns false.
			if (!object.Equals(ConnectReq, other.ConnectReq))
			{
				return false;
			}
			if (!object.Equals(CancelActionReq, other.CancelActionReq))
			{
				return false;
			}
			if (!object.Equals(ConcedeReq, other.ConcedeReq))
			{
				return false;
			}
			if (!object.Equals(ForceDrawReq, other.ForceDrawReq))
			{
				return false;
			}
			if (!object.Equals(GroupResp, other.GroupResp))
			{
				return false;
			}
			if (!object.Equals(MulliganResp, other.MulliganResp))
			{
				return false;
			}
			if (!object.Equals(OptionalResp, other.OptionalResp))
			{
				return false;
			}
			if (!object.Equals(OrderResp, other.OrderResp))
			{
				return false;
			}
			if (!object.Equals(PerformActionResp, other.PerformActionResp))
			{
				return false;
			}
			if (!object.Equals(SelectNResp, other.SelectNResp))
			{
				return false;
			}
			if (!object.Equals(SetSettingsReq, other.SetSettingsReq))
			{
				return false;
			}
			if (!object.Equals(ChooseStartingPlayerResp, other.ChooseStartingPlayerResp))
			{
				return false;
			}
			if (!object.Equals(DeclareAttackersResp, other.DeclareAttackersResp))
			{
				return false;
			}
			if (!object.Equals(DeclareBlockersResp, other.DeclareBlockersResp))
			{
				return false;
			}
			if (!object.Equals(AssignDamageResp, other.AssignDamageResp))
			{
				return false;
			}
			if (!object.Equals(SelectTargetsResp, other.SelectTargetsResp))
			{
				return false;
			}
			if (!object.Equals(SelectReplacementResp, other.SelectReplacementResp))
			{
				return false;
			}
			if (!object.Equals(SelectNGroupResp, other.SelectNGroupResp))
			{
				return false;
			}
			if (!object.Equals(DistributionResp, other.DistributionResp))
			{
				return false;
			}
			if (!object.Equals(NumericInputResp, other.NumericInputResp))
			{
				return false;
			}
			if (!object.Equals(SearchResp, other.SearchResp))
			{
				return false;
			}
			if (!object.Equals(EffectCostResp, other.EffectCostResp))
			{
				return false;
			}
			if (!object.Equals(CastingTimeOptionsResp, other.CastingTimeOptionsResp))
			{
				return false;
			}
			if (!object.Equals(SelectFromGroupsResp, other.SelectFromGroupsResp))
			{
				return false;
			}
			if (!object.Equals(SearchFromGroupsResp, other.SearchFromGroupsResp))
			{
				return false;
			}
			if (!object.Equals(GatherResp, other.GatherResp))
			{
				return false;
			}
			if (!object.Equals(UiMessage, other.UiMessage))
			{
				return false;
			}
			if (!object.Equals(SubmitDeckResp, other.SubmitDeckResp))
			{
				return false;
			}
			if (!object.Equals(ControlReq, other.ControlReq))
			{
				return false;
			}
			if (!object.Equals(PerformAutoTapActionsResp, other.PerformAutoTapActionsResp))
			{
				return false;
			}
			if (!object.Equals(StringInputResp, other.StringInputResp))
			{
				return false;
			}
			if (!object.Equals(SelectCountersResp, other.SelectCountersResp))
			{
				return false;
			}
			if (!object.Equals(PredictionReq, other.PredictionReq))
			{
				return false;
			}
			if (TimerId != other.TimerId)
			{
				return false;
			}
			// The active case numbers must match as well as the payload contents.
			if (MessageCase != other.MessageCase)
			{
				return false;
			}
			// Unknown fields take part in equality. Two messages with identical known fields but
			// different unrecognised data are not equal.
			return object.Equals(_unknownFields, other._unknownFields);
		}

		/// <summary>
		/// Starts at 1 and XORs in each nonzero scalar, the active payload's hash, the case number
		/// and the unknown fields. Zero scalars are skipped, consistent with zero meaning unset.
		/// For example, a message with only SystemSeatId = 2 and no payload gives 1 ^ 2 = 3, then ^
		/// 0 for None, which stays 3.
		/// </summary>
		[DebuggerNonUserCode]
		public override int GetHashCode()
		{
			int num = 1;
			if (Type != 0)
			{
				num ^= Type.GetHashCode();
			}
			if (SystemSeatId != 0)
			{
				num ^= SystemSeatId.GetHashCode();
			}
			if (GameStateId != 0)
			{
				num ^= GameStateId.GetHashCode();
			}
			if (RespId != 0)
			{
				num ^= RespId.GetHashCode();
			}
			// At most one of these branches runs, because each one tests messageCase_ against a
			// different case. Reading the accessor inside a branch therefore never returns null.
			if (messageCase_ == MessageOneofCase.ConnectReq)
			{
				num ^= ConnectReq.GetHashCode();
			}
			if (messageCase_ == MessageOneofCase.CancelActionReq)
			{
				num ^= CancelActionReq.GetHashCode();
			}
			if (messageCase_ == MessageOneofCase.ConcedeReq)
			{
				num ^= ConcedeReq.GetHashCode();
			}
			if (messageCase_ == MessageOneofCase.ForceDrawReq)
			{
				num ^= ForceDrawReq.GetHashCode();
			}
			if (messageCase_ == MessageOneofCase.GroupResp)
			{
				num ^= GroupResp.GetHashCode();
			}
			if (messageCase_ == MessageOneofCase.MulliganResp)
			{
				num ^= MulliganResp.GetHashCode();
			}
			if (messageCase_ == MessageOneofCase.OptionalResp)
			{
				num ^= OptionalResp.GetHashCode();
			}
			if (messageCase_ == MessageOneofCase.OrderResp)
			{
				num ^= OrderResp.GetHashCode();
			}
			if (messageCase_ == MessageOneofCase.PerformActionResp)
			{
				num ^= PerformActionResp.GetHashCode();
			}
			if (messageCase_ == MessageOneofCase.SelectNResp)
			{
				num ^= SelectNResp.GetHashCode();
			}
			if (messageCase_ == MessageOneofCase.SetSettingsReq)
			{
				num ^= SetSettingsReq.GetHashCode();
			}
			if (messageCase_ == MessageOneofCase.ChooseStartingPlayerResp)
			{
				num ^= ChooseStartingPlayerResp.GetHashCode();
			}
			if (messageCase_ == MessageOneofCase.DeclareAttackersResp)
			{
				num ^= DeclareAttackersResp.GetHashCode();
			}
			if (messageCase_ == MessageOneofCase.DeclareBlockersResp)
			{
				num ^= DeclareBlockersResp.GetHashCode();
			}
			if (messageCase_ == MessageOneofCase.AssignDamageResp)
			{
				num ^= AssignDamageResp.GetHashCode();
			}
			if (messageCase_ == MessageOneofCase.SelectTargetsResp)
			{
				num ^= SelectTargetsResp.GetHashCode();
			}
			if (messageCase_ == MessageOneofCase.SelectReplacementResp)
			{
				num ^= SelectReplacementResp.GetHashCode();
			}
			if (messageCase_ == MessageOneofCase.SelectNGroupResp)
			{
				num ^= SelectNGroupResp.GetHashCode();
			}
			if (messageCase_ == MessageOneofCase.DistributionResp)
			{
				num ^= DistributionResp.GetHashCode();
			}
			if (messageCase_ == MessageOneofCase.NumericInputResp)
			{
				num ^= NumericInputResp.GetHashCode();
			}
			if (messageCase_ == MessageOneofCase.SearchResp)
			{
				num ^= SearchResp.GetHashCode();
			}
			if (messageCase_ == MessageOneofCase.EffectCostResp)
			{
				num ^= EffectCostResp.GetHashCode();
			}
			if (messageCase_ == MessageOneofCase.CastingTimeOptionsResp)
			{
				num ^= CastingTimeOptionsResp.GetHashCode();
			}
			if (messageCase_ == MessageOneofCase.SelectFromGroupsResp)
			{
				num ^= SelectFromGroupsResp.GetHashCode();
			}
			if (messageCase_ == MessageOneofCase.SearchFromGroupsResp)
			{
				num ^= SearchFromGroupsResp.GetHashCode();
			}
			if (messageCase_ == MessageOneofCase.GatherResp)
			{
				num ^= GatherResp.GetHashCode();
			}
			if (messageCase_ == MessageOneofCase.UiMessage)
			{
				num ^= UiMessage.GetHashCode();
			}
			if (messageCase_ == MessageOneofCase.SubmitDeckResp)
			{
				num ^= SubmitDeckResp.GetHashCode();
			}
			if (messageCase_ == MessageOneofCase.ControlReq)
			{
				num ^= ControlReq.GetHashCode();
			}
			if (messageCase_ == MessageOneofCase.PerformAutoTapActionsResp)
			{
				num ^= PerformAutoTapActionsResp.GetHashCode();
			}
			if (messageCase_ == MessageOneofCase.StringInputResp)
			{
				num ^= StringInputResp.GetHashCode();
			}
			if (messageCase_ == MessageOneofCase.SelectCountersResp)
			{
				num ^= SelectCountersResp.GetHashCode();
			}
			if (messageCase_ == MessageOneofCase.PredictionReq)
			{
				num ^= PredictionReq.GetHashCode();
			}
			if (TimerId != 0)
			{
				num ^= TimerId.GetHashCode();
			}
			// Mixing in the case number separates two payloads of different kinds whose own hashes
			// happen to coincide.
			num ^= (int)messageCase_;
			if (_unknownFields != null)
			{
				num ^= _unknownFields.GetHashCode();
			}
			return num;
		}

		/// <summary>
		/// Returns the library's diagnostic JSON rendering of the message, meant for logs and
		/// debugging output.
		/// </summary>
		[DebuggerNonUserCode]
		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		/// <summary>
		/// WriteRawMessage calls back into InternalWriteTo, so the byte layout is defined in one
		/// place.
		/// </summary>
		[DebuggerNonUserCode]
		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// Writes fields in ascending field-number order and skips zero scalars. Each tag is
		/// precomputed as (field number &lt;&lt; 3) | wire type, then varint-encoded. CalculateSize
		/// must count the same bytes, or a length prefix written by an enclosing message would be
		/// wrong.
		/// </summary>
		[DebuggerNonUserCode]
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (Type != 0)
			{
				// Tag 8 is field 1 << 3 with wire type 0 (varint). The enum is then written as its
				// integer value.
				output.WriteRawTag(8);
				output.WriteEnum((int)Type);
			}
			if (SystemSeatId != 0)
			{
				output.WriteRawTag(16);
				output.WriteUInt32(SystemSeatId);
			}
			if (GameStateId != 0)
			{
				output.WriteRawTag(24);
				output.WriteUInt32(GameStateId);
			}
			if (RespId != 0)
			{
				output.WriteRawTag(32);
				output.WriteUInt32(RespId);
			}
			// Only the active payload passes its test, so exactly one payload, or none, is
			// written.
			if (messageCase_ == MessageOneofCase.ConnectReq)
			{
				// Tag 42 is 5 << 3 | 2, the length-delimited wire type. WriteMessage writes the
				// sub-message's length and then its bytes.
				output.WriteRawTag(42);
				output.WriteMessage(ConnectReq);
			}
			if (messageCase_ == MessageOneofCase.CancelActionReq)
			{
				output.WriteRawTag(50);
				output.WriteMessage(CancelActionReq);
			}
			if (messageCase_ == MessageOneofCase.ConcedeReq)
			{
				output.WriteRawTag(66);
				output.WriteMessage(ConcedeReq);
			}
			if (messageCase_ == MessageOneofCase.ForceDrawReq)
			{
				output.WriteRawTag(74);
				output.WriteMessage(ForceDrawReq);
			}
			if (messageCase_ == MessageOneofCase.GroupResp)
			{
				output.WriteRawTag(82);
				output.WriteMessage(GroupResp);
			}
			if (messageCase_ == MessageOneofCase.MulliganResp)
			{
				output.WriteRawTag(90);
				output.WriteMessage(MulliganResp);
			}
			if (messageCase_ == MessageOneofCase.OptionalResp)
			{
				output.WriteRawTag(98);
				output.WriteMessage(OptionalResp);
			}
			if (messageCase_ == MessageOneofCase.OrderResp)
			{
				output.WriteRawTag(106);
				output.WriteMessage(OrderResp);
			}
			if (messageCase_ == MessageOneofCase.PerformActionResp)
			{
				output.WriteRawTag(114);
				output.WriteMessage(PerformActionResp);
			}
			if (messageCase_ == MessageOneofCase.SelectNResp)
			{
				output.WriteRawTag(122);
				output.WriteMessage(SelectNResp);
			}
			if (messageCase_ == MessageOneofCase.SetSettingsReq)
			{
				// Field 16 gives 16 << 3 | 2 = 130, which exceeds 127, so the tag takes two varint
				// bytes. The low seven bits 0000010 with the continuation bit make 130, and the
				// remaining 1 makes the second byte.
				output.WriteRawTag(130, 1);
				output.WriteMessage(SetSettingsReq);
			}
			if (messageCase_ == MessageOneofCase.ChooseStartingPlayerResp)
			{
				output.WriteRawTag(170, 1);
				output.WriteMessage(ChooseStartingPlayerResp);
			}
			if (messageCase_ == MessageOneofCase.DeclareAttackersResp)
			{
				output.WriteRawTag(178, 1);
				output.WriteMessage(DeclareAttackersResp);
			}
			if (messageCase_ == MessageOneofCase.DeclareBlockersResp)
			{
				output.WriteRawTag(186, 1);
				output.WriteMessage(DeclareBlockersResp);
			}
			if (messageCase_ == MessageOneofCase.AssignDamageResp)
			{
				output.WriteRawTag(202, 1);
				output.WriteMessage(AssignDamageResp);
			}
			if (messageCase_ == MessageOneofCase.SelectTargetsResp)
			{
				output.WriteRawTag(210, 1);
				output.WriteMessage(SelectTargetsResp);
			}
			if (messageCase_ == MessageOneofCase.SelectReplacementResp)
			{
				output.WriteRawTag(218, 1);
				output.WriteMessage(SelectReplacementResp);
			}
			if (messageCase_ == MessageOneofCase.SelectNGroupResp)
			{
				output.WriteRawTag(226, 1);
				output.WriteMessage(SelectNGroupResp);
			}
			if (messageCase_ == MessageOneofCase.DistributionResp)
			{
				output.WriteRawTag(242, 1);
				output.WriteMessage(DistributionResp);
			}
			if (messageCase_ == MessageOneofCase.NumericInputResp)
			{
				output.WriteRawTag(250, 1);
				output.WriteMessage(NumericInputResp);
			}
			if (messageCase_ == MessageOneofCase.SearchResp)
			{
				// Field 32 gives 32 << 3 | 2 = 258. The low seven bits are 2, plus 128 for
				// continuation, giving 130, and 258 >> 7 = 2 gives the second byte.
				output.WriteRawTag(130, 2);
				output.WriteMessage(SearchResp);
			}
			if (messageCase_ == MessageOneofCase.EffectCostResp)
			{
				output.WriteRawTag(138, 2);
				output.WriteMessage(EffectCostResp);
			}
			if (messageCase_ == MessageOneofCase.CastingTimeOptionsResp)
			{
				output.WriteRawTag(146, 2);
				output.WriteMessage(CastingTimeOptionsResp);
			}
			if (messageCase_ == MessageOneofCase.SelectFromGroupsResp)
			{
				output.WriteRawTag(162, 2);
				output.WriteMessage(SelectFromGroupsResp);
			}
			if (messageCase_ == MessageOneofCase.SearchFromGroupsResp)
			{
				output.WriteRawTag(170, 2);
				output.WriteMessage(SearchFromGroupsResp);
			}
			if (messageCase_ == MessageOneofCase.GatherResp)
			{
				output.WriteRawTag(178, 2);
				output.WriteMessage(GatherResp);
			}
			if (messageCase_ == MessageOneofCase.UiMessage)
			{
				output.WriteRawTag(194, 2);
				output.WriteMessage(UiMessage);
			}
			if (messageCase_ == MessageOneofCase.SubmitDeckResp)
			{
				output.WriteRawTag(202, 2);
				output.WriteMessage(SubmitDeckResp);
			}
			if (messageCase_ == MessageOneofCase.ControlReq)
			{
				output.WriteRawTag(210, 2);
				output.WriteMessage(ControlReq);
			}
			if (messageCase_ == MessageOneofCase.PerformAutoTapActionsResp)
			{
				output.WriteRawTag(218, 2);
				output.WriteMessage(PerformAutoTapActionsResp);
			}
			if (messageCase_ == MessageOneofCase.StringInputResp)
			{
				output.WriteRawTag(226, 2);
				output.WriteMessage(StringInputResp);
			}
			if (messageCase_ == MessageOneofCase.SelectCountersResp)
			{
				output.WriteRawTag(234, 2);
				output.WriteMessage(SelectCountersResp);
			}
			if (messageCase_ == MessageOneofCase.PredictionReq)
			{
				output.WriteRawTag(242, 2);
				output.WriteMessage(PredictionReq);
			}
			if (TimerId != 0)
			{
				// Field 100 with wire type 0 gives tag 800. The low seven bits are 32, plus 128,
				// giving 160, and 800 >> 7 = 6 gives the second byte.
				output.WriteRawTag(160, 6);
				output.WriteUInt32(TimerId);
			}
			// Unrecognised fields are always written after every known field, whatever position
			// they held in the input.
			if (_unknownFields != null)
			{
				_unknownFields.WriteTo(ref output);
			}
		}

		/// <summary>
		/// Returns the exact byte count InternalWriteTo will produce, using the same conditions in
		/// the same order. Every field tag up to field 15 takes 1 byte, and fields 16 to 100 take 2
		/// bytes, matching the one- and two-byte tags written there.
		/// </summary>
		[DebuggerNonUserCode]
		public int CalculateSize()
		{
			int num = 0;
			if (Type != 0)
			{
				// The 1 is the single tag byte for field 1, and ComputeEnumSize adds the varint
				// size of the enum's integer value.
				num += 1 + CodedOutputStream.ComputeEnumSize((int)Type);
			}
			if (SystemSeatId != 0)
			{
				num += 1 + CodedOutputStream.ComputeUInt32Size(SystemSeatId);
			}
			if (GameStateId != 0)
			{
				num += 1 + CodedOutputStream.ComputeUInt32Size(GameStateId);
			}
			if (RespId != 0)
			{
				num += 1 + CodedOutputStream.ComputeUInt32Size(RespId);
			}
			if (messageCase_ == MessageOneofCase.ConnectReq)
			{
				// ComputeMessageSize covers the length prefix as well as the sub-message body, so
				// only the tag byte is added on top.
				num += 1 + CodedOutputStream.ComputeMessageSize(ConnectReq);
			}
			if (messageCase_ == MessageOneofCase.CancelActionReq)
			{
				num += 1 + CodedOutputStream.ComputeMessageSize(CancelActionReq);
			}
			if (messageCase_ == MessageOneofCase.ConcedeReq)
			{
				num += 1 + CodedOutputStream.ComputeMessageSize(ConcedeReq);
			}
			if (messageCase_ == MessageOneofCase.ForceDrawReq)
			{
				num += 1 + CodedOutputStream.ComputeMessageSize(ForceDrawReq);
			}
			if (messageCase_ == MessageOneofCase.GroupResp)
			{
				num += 1 + CodedOutputStream.ComputeMessageSize(GroupResp);
			}
			if (messageCase_ == MessageOneofCase.MulliganResp)
			{
				num += 1 + CodedOutputStream.ComputeMessageSize(MulliganResp);
			}
			if (messageCase_ == MessageOneofCase.OptionalResp)
			{
				num += 1 + CodedOutputStream.ComputeMessageSize(OptionalResp);
			}
			if (messageCase_ == MessageOneofCase.OrderResp)
			{
				num += 1 + CodedOutputStream.ComputeMessageSize(OrderResp);
			}
			if (messageCase_ == MessageOneofCase.PerformActionResp)
			{
				num += 1 + CodedOutputStream.ComputeMessageSize(PerformActionResp);
			}
			if (messageCase_ == MessageOneofCase.SelectNResp)
			{
				num += 1 + CodedOutputStream.ComputeMessageSize(SelectNResp);
			}
			if (messageCase_ == MessageOneofCase.SetSettingsReq)
			{
				// From SetSettingsReq onward, field numbers are 16 or more, so each tag costs 2
				// bytes, as in the writer's two-argument WriteRawTag calls.
				num += 2 + CodedOutputStream.ComputeMessageSize(SetSettingsReq);
			}
			if (messageCase_ == MessageOneofCase.ChooseStartingPlayerResp)
			{
				num += 2 + CodedOutputStream.ComputeMessageSize(ChooseStartingPlayerResp);
			}
			if (messageCase_ == MessageOneofCase.DeclareAttackersResp)
			{
				num += 2 + CodedOutputStream.ComputeMessageSize(DeclareAttackersResp);
			}
			if (messageCase_ == MessageOneofCase.DeclareBlockersResp)
			{
				num += 2 + CodedOutputStream.ComputeMessageSize(DeclareBlockersResp);
			}
			if (messageCase_ == MessageOneofCase.AssignDamageResp)
			{
				num += 2 + CodedOutputStream.ComputeMessageSize(AssignDamageResp);
			}
			if (messageCase_ == MessageOneofCase.SelectTargetsResp)
			{
				num += 2 + CodedOutputStream.ComputeMessageSize(SelectTargetsResp);
			}
			if (messageCase_ == MessageOneofCase.SelectReplacementResp)
			{
				num += 2 + CodedOutputStream.ComputeMessageSize(SelectReplacementResp);
			}
			if (messageCase_ == MessageOneofCase.SelectNGroupResp)
			{
				num += 2 + CodedOutputStream.ComputeMessageSize(SelectNGroupResp);
			}
			if (messageCase_ == MessageOneofCase.DistributionResp)
			{
				num += 2 + CodedOutputStream.ComputeMessageSize(DistributionResp);
			}
			if (messageCase_ == MessageOneofCase.NumericInputResp)
			{
				num += 2 + CodedOutputStream.ComputeMessageSize(NumericInputResp);
			}
			if (messageCase_ == MessageOneofCase.SearchResp)
			{
				num += 2 + CodedOutputStream.ComputeMessageSize(SearchResp);
			}
			if (messageCase_ == MessageOneofCase.EffectCostResp)
			{
				num += 2 + CodedOutputStream.ComputeMessageSize(EffectCostResp);
			}
			if (messageCase_ == MessageOneofCase.CastingTimeOptionsResp)
			{
				num += 2 + CodedOutputStream.ComputeMessageSize(CastingTimeOptionsResp);
			}
			if (messageCase_ == MessageOneofCase.SelectFromGroupsResp)
			{
				num += 2 + CodedOutputStream.ComputeMessageSize(SelectFromGroupsResp);
			}
			if (messageCase_ == MessageOneofCase.SearchFromGroupsResp)
			{
				num += 2 + CodedOutputStream.ComputeMessageSize(SearchFromGroupsResp);
			}
			if (messageCase_ == MessageOneofCase.GatherResp)
			{
				num += 2 + CodedOutputStream.ComputeMessageSize(GatherResp);
			}
			if (messageCase_ == MessageOneofCase.UiMessage)
			{
				num += 2 + CodedOutputStream.ComputeMessageSize(UiMessage);
			}
			if (messageCase_ == MessageOneofCase.SubmitDeckResp)
			{
				num += 2 + CodedOutputStream.ComputeMessageSize(SubmitDeckResp);
			}
			if (messageCase_ == MessageOneofCase.ControlReq)
			{
				num += 2 + CodedOutputStream.ComputeMessageSize(ControlReq);
			}
			if (messageCase_ == MessageOneofCase.PerformAutoTapActionsResp)
			{
				num += 2 + CodedOutputStream.ComputeMessageSize(PerformAutoTapActionsResp);
			}
			if (messageCase_ == MessageOneofCase.StringInputResp)
			{
				num += 2 + CodedOutputStream.ComputeMessageSize(StringInputResp);
			}
			if (messageCase_ == MessageOneofCase.SelectCountersResp)
			{
				num += 2 + CodedOutputStream.ComputeMessageSize(SelectCountersResp);
			}
			if (messageCase_ == MessageOneofCase.PredictionReq)
			{
				num += 2 + CodedOutputStream.ComputeMessageSize(PredictionReq);
			}
			if (TimerId != 0)
			{
				// Field 100's tag 800 is two varint bytes. For example, TimerId = 5 costs 2 + 1 =
				// 3 bytes.
				num += 2 + CodedOutputStream.ComputeUInt32Size(TimerId);
			}
			if (_unknownFields != null)
			{
				num += _unknownFields.CalculateSize();
			}
			return num;
		}

		/// <summary>
		/// Overlays other onto this message. A null other is ignored. Nonzero scalars overwrite,
		/// while zero scalars leave the current value, so a merge can never reset a field to zero.
		/// The payload is merged into the matching one here, and unknown fields are combined.
		/// </summary>
		[DebuggerNonUserCode]
		public void MergeFrom(ClientToGREMessage other)
		{
			if (other == null)
			{
				return;
			}
			if (other.Type != 0)
			{
				Type = other.Type;
			}
			if (other.SystemSeatId != 0)
			{
				SystemSeatId = other.SystemSeatId;
			}
			if (other.GameStateId != 0)
			{
				GameStateId = other.GameStateId;
			}
			if (other.RespId != 0)
			{
				RespId = other.RespId;
			}
			if (other.TimerId != 0)
			{
				TimerId = other.TimerId;
			}
			// When other has no payload (None), no case matches and this message keeps its own
			// payload.
			switch (other.MessageCase)
			{
			case MessageOneofCase.ConnectReq:
				// The getter returns null both when nothing is set and when a different payload is
				// active. In either case a fresh instance is assigned, which switches the case and
				// drops the old payload. The sub-message MergeFrom then copies other's contents
				// into it.
				if (ConnectReq == null)
				{
					ConnectReq = new ConnectReq();
				}
				ConnectReq.MergeFrom(other.ConnectReq);
				break;
			case MessageOneofCase.CancelActionReq:
				if (CancelActionReq == null)
				{
					CancelActionReq = new CancelActionReq();
				}
				CancelActionReq.MergeFrom(other.CancelActionReq);
				break;
			case MessageOneofCase.ConcedeReq:
				if (ConcedeReq == null)
				{
					ConcedeReq = new ConcedeReq();
				}
				ConcedeReq.MergeFrom(other.ConcedeReq);
				break;
			case MessageOneofCase.ForceDrawReq:
				if (ForceDrawReq == null)
				{
					ForceDrawReq = new ForceDrawReq();
				}
				ForceDrawReq.MergeFrom(other.ForceDrawReq);
				break;
			case MessageOneofCase.GroupResp:
				if (GroupResp == null)
				{
					GroupResp = new GroupResp();
				}
				GroupResp.MergeFrom(other.GroupResp);
				break;
			case MessageOneofCase.MulliganResp:
				if (MulliganResp == null)
				{
					MulliganResp = new MulliganResp();
				}
				MulliganResp.MergeFrom(other.MulliganResp);
				break;
			case MessageOneofCase.OptionalResp:
				if (OptionalResp == null)
				{
					OptionalResp = new OptionalResp();
				}
				OptionalResp.MergeFrom(other.OptionalResp);
				break;
			case MessageOneofCase.OrderResp:
				if (OrderResp == null)
				{
					OrderResp = new OrderResp();
				}
				OrderResp.MergeFrom(other.OrderResp);
				break;
			case MessageOneofCase.PerformActionResp:
				if (PerformActionResp == null)
				{
					PerformActionResp = new PerformActionResp();
				}
				PerformActionResp.MergeFrom(other.PerformActionResp);
				break;
			case MessageOneofCase.SelectNResp:
				if (SelectNResp == null)
				{
					SelectNResp = new SelectNResp();
				}
				SelectNResp.MergeFrom(other.SelectNResp);
				break;
			case MessageOneofCase.SetSettingsReq:
				if (SetSettingsReq == null)
				{
					SetSettingsReq = new SetSettingsReq();
				}
				SetSettingsReq.MergeFrom(other.SetSettingsReq);
				break;
			case MessageOneofCase.ChooseStartingPlayerResp:
				if (ChooseStartingPlayerResp == null)
				{
					ChooseStartingPlayerResp = new ChooseStartingPlayerResp();
				}
				ChooseStartingPlayerResp.MergeFrom(other.ChooseStartingPlayerResp);
				break;
			case MessageOneofCase.DeclareAttackersResp:
				if (DeclareAttackersResp == null)
				{
					DeclareAttackersResp = new DeclareAttackersResp();
				}
				DeclareAttackersResp.MergeFrom(other.DeclareAttackersResp);
				break;
			case MessageOneofCase.DeclareBlockersResp:
				if (DeclareBlockersResp == null)
				{
					DeclareBlockersResp = new DeclareBlockersResp();
				}
				DeclareBlockersResp.MergeFrom(other.DeclareBlockersResp);
				break;
			case MessageOneofCase.AssignDamageResp:
				if (AssignDamageResp == null)
				{
					AssignDamageResp = new AssignDamageResp();
				}
				AssignDamageResp.MergeFrom(other.AssignDamageResp);
				break;
			case MessageOneofCase.SelectTargetsResp:
				if (SelectTargetsResp == null)
				{
					SelectTargetsResp = new SelectTargetsResp();
				}
				SelectTargetsResp.MergeFrom(other.SelectTargetsResp);
				break;
			case MessageOneofCase.SelectReplacementResp:
				if (SelectReplacementResp == null)
				{
					SelectReplacementResp = new SelectReplacementResp();
				}
				SelectReplacementResp.MergeFrom(other.SelectReplacementResp);
				break;
			case MessageOneofCase.SelectNGroupResp:
				if (SelectNGroupResp == null)
				{
					SelectNGroupResp = new SelectNGroupResp();
				}
				SelectNGroupResp.MergeFrom(other.SelectNGroupResp);
				break;
			case MessageOneofCase.DistributionResp:
				if (DistributionResp == null)
				{
					DistributionResp = new DistributionResp();
				}
				DistributionResp.MergeFrom(other.DistributionResp);
				break;
			case MessageOneofCase.NumericInputResp:
				if (NumericInputResp == null)
				{
					NumericInputResp = new NumericInputResp();
				}
				NumericInputResp.MergeFrom(other.NumericInputResp);
				break;
			case MessageOneofCase.SearchResp:
				if (SearchResp == null)
				{
					SearchResp = new SearchResp();
				}
				SearchResp.MergeFrom(other.SearchResp);
				break;
			case MessageOneofCase.EffectCostResp:
				if (EffectCostResp == null)
				{
					EffectCostResp = new EffectCostResp();
				}
				EffectCostResp.MergeFrom(other.EffectCostResp);
				break;
			case MessageOneofCase.CastingTimeOptionsResp:
				if (CastingTimeOptionsResp == null)
				{
					CastingTimeOptionsResp = new CastingTimeOptionsResp();
				}
				CastingTimeOptionsResp.MergeFrom(other.CastingTimeOptionsResp);
				break;
			case MessageOneofCase.SelectFromGroupsResp:
				if (SelectFromGroupsResp == null)
				{
					SelectFromGroupsResp = new SelectFromGroupsResp();
				}
				SelectFromGroupsResp.MergeFrom(other.SelectFromGroupsResp);
				break;
			case MessageOneofCase.SearchFromGroupsResp:
				if (SearchFromGroupsResp == null)
				{
					SearchFromGroupsResp = new SearchFromGroupsResp();
				}
				SearchFromGroupsResp.MergeFrom(other.SearchFromGroupsResp);
				break;
			case MessageOneofCase.GatherResp:
				if (GatherResp == null)
				{
					GatherResp = new GatherResp();
				}
				GatherResp.MergeFrom(other.GatherResp);
				break;
			case MessageOneofCase.UiMessage:
				if (UiMessage == null)
				{
					UiMessage = new UIMessage();
				}
				UiMessage.MergeFrom(other.UiMessage);
				break;
			case MessageOneofCase.SubmitDeckResp:
				if (SubmitDeckResp == null)
				{
					SubmitDeckResp = new SubmitDeckResp();
				}
				SubmitDeckResp.MergeFrom(other.SubmitDeckResp);
				break;
			case MessageOneofCase.ControlReq:
				if (ControlReq == null)
				{
					ControlReq = new ControlReq();
				}
				ControlReq.MergeFrom(other.ControlReq);
				break;
			case MessageOneofCase.PerformAutoTapActionsResp:
				if (PerformAutoTapActionsResp == null)
				{
					PerformAutoTapActionsResp = new PerformAutoTapActionsResp();
				}
				PerformAutoTapActionsResp.MergeFrom(other.PerformAutoTapActionsResp);
				break;
			case MessageOneofCase.StringInputResp:
				if (StringInputResp == null)
				{
					StringInputResp = new StringInputResp();
				}
				StringInputResp.MergeFrom(other.StringInputResp);
				break;
			case MessageOneofCase.SelectCountersResp:
				if (SelectCountersResp == null)
				{
					SelectCountersResp = new SelectCountersResp();
				}
				SelectCountersResp.MergeFrom(other.SelectCountersResp);
				break;
			case MessageOneofCase.PredictionReq:
				if (PredictionReq == null)
				{
					PredictionReq = new PredictionReq();
				}
				PredictionReq.MergeFrom(other.PredictionReq);
				break;
			}
			// The library combines both unknown-field sets. This runs after the known fields, and
			// other's set is handed over as is, without a copy made first.
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		/// <summary>
		/// Reads from the stream into the existing state instead of clearing it first. Scalars
		/// present in the input overwrite, and a payload of the same kind is merged.
		/// </summary>
		[DebuggerNonUserCode]
		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// Reads tags until ReadTag returns 0, which marks the end of this message's bytes. The
		/// switch compares the decoded tag value, so two-byte wire tags show up as single numbers
		/// such as 130, not as the byte pair the writer emits.
		/// </summary>
		[DebuggerNonUserCode]
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
				// Catches every tag not listed below. This includes the field numbers missing from
				// the enum, and known field numbers arriving with an unexpected wire type, since
				// those produce a different tag.
				default:
					_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
					break;
				case 8u:
					// A C# enum cast accepts any integer, so unrecognised values are kept as
					// numbers instead of being rejected.
					Type = (ClientMessageType)input.ReadEnum();
					break;
				case 16u:
					// A repeated occurrence of a scalar tag simply overwrites, so the last value
					// in the input wins.
					SystemSeatId = input.ReadUInt32();
					break;
				case 24u:
					GameStateId = input.ReadUInt32();
					break;
				case 32u:
					RespId = input.ReadUInt32();
					break;
				// Builds a new instance and, if the same payload kind is already active, merges
				// the current one into it before reading. Two occurrences of field 5 therefore
				// combine into one ConnectReq. If a different kind was active, it is discarded
				// when the setter switches the case.
				case 42u:
				{
					ConnectReq connectReq = new ConnectReq();
					if (messageCase_ == MessageOneofCase.ConnectReq)
					{
						connectReq.MergeFrom(ConnectReq);
					}
					// ReadMessage reads the length prefix and limits parsing of the sub-message to
					// that many bytes.
					input.ReadMessage(connectReq);
					// Assigning through the property, not the backing field, is what sets
					// messageCase_ to ConnectReq.
					ConnectReq = connectReq;
					break;
				}
				case 50u:
				{
					CancelActionReq cancelActionReq = new CancelActionReq();
					if (messageCase_ == MessageOneofCase.CancelActionReq)
					{
						cancelActionReq.MergeFrom(CancelActionReq);
					}
					input.ReadMessage(cancelActionReq);
					CancelActionReq = cancelActionReq;
					break;
				}
				case 66u:
				{
					ConcedeReq concedeReq = new ConcedeReq();
					if (messageCase_ == MessageOneofCase.ConcedeReq)
					{
						concedeReq.MergeFrom(ConcedeReq);
					}
					input.ReadMessage(concedeReq);
					ConcedeReq = concedeReq;
					break;
				}
				case 74u:
				{
					ForceDrawReq forceDrawReq = new ForceDrawReq();
					if (messageCase_ == MessageOneofCase.ForceDrawReq)
					{
						forceDrawReq.MergeFrom(ForceDrawReq);
					}
					input.ReadMessage(forceDrawReq);
					ForceDrawReq = forceDrawReq;
					break;
				}
				case 82u:
				{
					GroupResp groupResp = new GroupResp();
					if (messageCase_ == MessageOneofCase.GroupResp)
					{
						groupResp.MergeFrom(GroupResp);
					}
					input.ReadMessage(groupResp);
					GroupResp = groupResp;
					break;
				}
				case 90u:
				{
					MulliganResp mulliganResp = new MulliganResp();
					if (messageCase_ == MessageOneofCase.MulliganResp)
					{
						mulliganResp.MergeFrom(MulliganResp);
					}
					input.ReadMessage(mulliganResp);
					MulliganResp = mulliganResp;
					break;
				}
				case 98u:
				{
					OptionalResp optionalResp = new OptionalResp();
					if (messageCase_ == MessageOneofCase.OptionalResp)
					{
						optionalResp.MergeFrom(OptionalResp);
					}
					input.ReadMessage(optionalResp);
					OptionalResp = optionalResp;
					break;
				}
				case 106u:
				{
					OrderResp orderResp = new OrderResp();
					if (messageCase_ == MessageOneofCase.OrderResp)
					{
						orderResp.MergeFrom(OrderResp);
					}
					input.ReadMessage(orderResp);
					OrderResp = orderResp;
					break;
				}
				case 114u:
				{
					PerformActionResp performActionResp = new PerformActionResp();
					if (messageCase_ == MessageOneofCase.PerformActionResp)
					{
						performActionResp.MergeFrom(PerformActionResp);
					}
					input.ReadMessage(performActionResp);
					PerformActionResp = performActionResp;
					break;
				}
				case 122u:
				{
					SelectNResp selectNResp = new SelectNResp();
					if (messageCase_ == MessageOneofCase.SelectNResp)
					{
						selectNResp.MergeFrom(SelectNResp);
					}
					input.ReadMessage(selectNResp);
					SelectNResp = selectNResp;
					break;
				}
				// 130 is the decoded tag for field 16 (16 << 3 | 2), written on the wire as the
				// two bytes 130, 1.
				case 130u:
				{
					SetSettingsReq setSettingsReq = new SetSettingsReq();
					if (messageCase_ == MessageOneofCase.SetSettingsReq)
					{
						setSettingsReq.MergeFrom(SetSettingsReq);
					}
					input.ReadMessage(setSettingsReq);
					SetSettingsReq = setSettingsReq;
					break;
				}
				case 170u:
				{
					ChooseStartingPlayerResp chooseStartingPlayerResp = new ChooseStartingPlayerResp();
					if (messageCase_ == MessageOneofCase.ChooseStartingPlayerResp)
					{
						chooseStartingPlayerResp.MergeFrom(ChooseStartingPlayerResp);
					}
					input.ReadMessage(chooseStartingPlayerResp);
					ChooseStartingPlayerResp = chooseStartingPlayerResp;
					break;
				}
				case 178u:
				{
					DeclareAttackersResp declareAttackersResp = new DeclareAttackersResp();
					if (messageCase_ == MessageOneofCase.DeclareAttackersResp)
					{
						declareAttackersResp.MergeFrom(DeclareAttackersResp);
					}
					input.ReadMessage(declareAttackersResp);
					DeclareAttackersResp = declareAttackersResp;
					break;
				}
				case 186u:
				{
					DeclareBlockersResp declareBlockersResp = new DeclareBlockersResp();
					if (messageCase_ == MessageOneofCase.DeclareBlockersResp)
					{
						declareBlockersResp.MergeFrom(DeclareBlockersResp);
					}
					input.ReadMessage(declareBlockersResp);
					DeclareBlockersResp = declareBlockersResp;
					break;
				}
				case 202u:
				{
					AssignDamageResp assignDamageResp = new AssignDamageResp();
					if (messageCase_ == MessageOneofCase.AssignDamageResp)
					{
						assignDamageResp.MergeFrom(AssignDamageResp);
					}
					input.ReadMessage(assignDamageResp);
					AssignDamageResp = assignDamageResp;
					break;
				}
				case 210u:
				{
					SelectTargetsResp selectTargetsResp = new SelectTargetsResp();
					if (messageCase_ == MessageOneofCase.SelectTargetsResp)
					{
						selectTargetsResp.MergeFrom(SelectTargetsResp);
					}
					input.ReadMessage(selectTargetsResp);
					SelectTargetsResp = selectTargetsResp;
					break;
				}
				case 218u:
				{
					SelectReplacementResp selectReplacementResp = new SelectReplacementResp();
					if (messageCase_ == MessageOneofCase.SelectReplacementResp)
					{
						selectReplacementResp.MergeFrom(SelectReplacementResp);
					}
					input.ReadMessage(selectReplacementResp);
					SelectReplacementResp = selectReplacementResp;
					break;
				}
				case 226u:
				{
					SelectNGroupResp selectNGroupResp = new SelectNGroupResp();
					if (messageCase_ == MessageOneofCase.SelectNGroupResp)
					{
						selectNGroupResp.MergeFrom(SelectNGroupResp);
					}
					input.ReadMessage(selectNGroupResp);
					SelectNGroupResp = selectNGroupResp;
					break;
				}
				case 242u:
				{
					DistributionResp distributionResp = new DistributionResp();
					if (messageCase_ == MessageOneofCase.DistributionResp)
					{
						distributionResp.MergeFrom(DistributionResp);
					}
					input.ReadMessage(distributionResp);
					DistributionResp = distributionResp;
					break;
				}
				case 250u:
				{
					NumericInputResp numericInputResp = new NumericInputResp();
					if (messageCase_ == MessageOneofCase.NumericInputResp)
					{
						numericInputResp.MergeFrom(NumericInputResp);
					}
					input.ReadMessage(numericInputResp);
					NumericInputResp = numericInputResp;
					break;
				}
				// 258 is the decoded tag for field 32 (32 << 3 | 2), the same tag the writer emits
				// as the bytes 130, 2.
				case 258u:
				{
					SearchResp searchResp = new SearchResp();
					if (messageCase_ == MessageOneofCase.SearchResp)
					{
						searchResp.MergeFrom(SearchResp);
					}
					input.ReadMessage(searchResp);
					SearchResp = searchResp;
					break;
				}
				case 266u:
				{
					EffectCostResp effectCostResp = new EffectCostResp();
					if (messageCase_ == MessageOneofCase.EffectCostResp)
					{
						effectCostResp.MergeFrom(EffectCostResp);
					}
					input.ReadMessage(effectCostResp);
					EffectCostResp = effectCostResp;
					break;
				}
				case 274u:
				{
					CastingTimeOptionsResp castingTimeOptionsResp = new CastingTimeOptionsResp();
					if (messageCase_ == MessageOneofCase.CastingTimeOptionsResp)
					{
						castingTimeOptionsResp.MergeFrom(CastingTimeOptionsResp);
					}
					input.ReadMessage(castingTimeOptionsResp);
					CastingTimeOptionsResp = castingTimeOptionsResp;
					break;
				}
				case 290u:
				{
					SelectFromGroupsResp selectFromGroupsResp = new SelectFromGroupsResp();
					if (messageCase_ == MessageOneofCase.SelectFromGroupsResp)
					{
						selectFromGroupsResp.MergeFrom(SelectFromGroupsResp);
					}
					input.ReadMessage(selectFromGroupsResp);
					SelectFromGroupsResp = selectFromGroupsResp;
					break;
				}
				case 298u:
				{
					SearchFromGroupsResp searchFromGroupsResp = new SearchFromGroupsResp();
					if (messageCase_ == MessageOneofCase.SearchFromGroupsResp)
					{
						searchFromGroupsResp.MergeFrom(SearchFromGroupsResp);
					}
					input.ReadMessage(searchFromGroupsResp);
					SearchFromGroupsResp = searchFromGroupsResp;
					break;
				}
				case 306u:
				{
					GatherResp gatherResp = new GatherResp();
					if (messageCase_ == MessageOneofCase.GatherResp)
					{
						gatherResp.MergeFrom(GatherResp);
					}
					input.ReadMessage(gatherResp);
					GatherResp = gatherResp;
					break;
				}
				// The local is UIMessage-typed, and assigning it to UiMessage sets the UiMessage
				// case.
				case 322u:
				{
					UIMessage uIMessage = new UIMessage();
					if (messageCase_ == MessageOneofCase.UiMessage)
					{
						uIMessage.MergeFrom(UiMessage);
					}
					input.ReadMessage(uIMessage);
					UiMessage = uIMessage;
					break;
				}
				case 330u:
				{
					SubmitDeckResp submitDeckResp = new SubmitDeckResp();
					if (messageCase_ == MessageOneofCase.SubmitDeckResp)
					{
						submitDeckResp.MergeFrom(SubmitDeckResp);
					}
					input.ReadMessage(submitDeckResp);
					SubmitDeckResp = submitDeckResp;
					break;
				}
				case 338u:
				{
					ControlReq controlReq = new ControlReq();
					if (messageCase_ == MessageOneofCase.ControlReq)
					{
						controlReq.MergeFrom(ControlReq);
					}
					input.ReadMessage(controlReq);
					ControlReq = controlReq;
					break;
				}
				case 346u:
				{
					PerformAutoTapActionsResp performAutoTapActionsResp = new PerformAutoTapActionsResp();
					if (messageCase_ == MessageOneofCase.PerformAutoTapActionsResp)
					{
						performAutoTapActionsResp.MergeFrom(PerformAutoTapActionsResp);
					}
					input.ReadMessage(performAutoTapActionsResp);
					PerformAutoTapActionsResp = performAutoTapActionsResp;
					break;
				}
				case 354u:
				{
					StringInputResp stringInputResp = new StringInputResp();
					if (messageCase_ == MessageOneofCase.StringInputResp)
					{
						stringInputResp.MergeFrom(StringInputResp);
					}
					input.ReadMessage(stringInputResp);
					StringInputResp = stringInputResp;
					break;
				}
				case 362u:
				{
					SelectCountersResp selectCountersResp = new SelectCountersResp();
					if (messageCase_ == MessageOneofCase.SelectCountersResp)
					{
						selectCountersResp.MergeFrom(SelectCountersResp);
					}
					input.ReadMessage(selectCountersResp);
					SelectCountersResp = selectCountersResp;
					break;
				}
				case 370u:
				{
					PredictionReq predictionReq = new PredictionReq();
					if (messageCase_ == MessageOneofCase.PredictionReq)
					{
						predictionReq.MergeFrom(PredictionReq);
					}
					input.ReadMessage(predictionReq);
					PredictionReq = predictionReq;
					break;
				}
				// 800 is field 100 with wire type 0 (100 << 3). It is the only tag above 370 that
				// this switch handles.
				case 800u:
					TimerId = input.ReadUInt32();
					break;
				}
			}
		}
	}
}
