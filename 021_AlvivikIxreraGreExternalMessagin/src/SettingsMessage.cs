/*
 * Holds a group of player settings as a protobuf message: three lists of Stop, AutoYield and
 * AutoAnswer entries, a list of transient Stop entries, thirteen enum-valued options, and any
 * fields the parser did not recognise. Parsing enters through Parser or
 * MergeFrom(CodedInputStream), which hands off to InternalMergeFrom, while WriteTo hands off to
 * InternalWriteTo. CalculateSize must report exactly the byte count InternalWriteTo emits. An enum
 * field holding zero is treated as absent by hashing, writing, sizing and merging alike, so zero
 * behaves as "unset". Clone, Equals and GetHashCode cover every field, including the unknown ones.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using System;
using System.Diagnostics;

namespace Alvivik.Ixrera.Gre.External.Messaging
{
	/// <summary>
	/// Implements IBufferMessage so the library's span-based paths can call InternalWriteTo and
	/// InternalMergeFrom directly; the public WriteTo and MergeFrom(CodedInputStream) just route
	/// into them.
	/// </summary>
	public sealed class SettingsMessage : IMessage<SettingsMessage>, IMessage, IEquatable<SettingsMessage>, IDeepCloneable<SettingsMessage>, IBufferMessage
	{
		/// <summary>
		/// Collects fields read from input whose tag matches no case in InternalMergeFrom, for
		/// example data under numbers 16 or 18, which have no member here. Stays null until such a
		/// field is seen, and is written back out after all known fields.
		/// </summary>
		private UnknownFieldSet _unknownFields;

		/// <summary>
		/// Each wire tag used below is the field number shifted left three bits plus the wire type:
		/// field 4 (varint enum) gives 4*8+0 = 32, and field 1 (length-delimited message) gives
		/// 1*8+2 = 10.
		/// </summary>
		public const int StopsFieldNumber = 1;

		public const int YieldsFieldNumber = 2;

		public const int AnswersFieldNumber = 3;

		public const int AutoPassOptionFieldNumber = 4;

		/// <summary>
		/// Like the other enum-backed fields, zero means not set: it is neither written nor hashed,
		/// and MergeFrom never copies a zero over an existing value.
		/// </summary>
		private AutoPassOption autoPassOption_;

		public const int GraveyardOrderFieldNumber = 5;

		private OrderingType graveyardOrder_;

		public const int ClearAllStopsFieldNumber = 6;

		private SettingStatus clearAllStops_;

		public const int ClearAllYieldsFieldNumber = 7;

		private SettingStatus clearAllYields_;

		public const int ClearAllAnswersFieldNumber = 8;

		private SettingStatus clearAllAnswers_;

		public const int ManaSelectionTypeFieldNumber = 9;

		private ManaSelectionType manaSelectionType_;

		public const int DefaultAutoPassOptionFieldNumber = 10;

		private AutoPassOption defaultAutoPassOption_;

		public const int SmartStopsSettingFieldNumber = 11;

		private SmartStopsSetting smartStopsSetting_;

		public const int AutoTapStopsSettingFieldNumber = 12;

		private AutoTapStopsSetting autoTapStopsSetting_;

		public const int AutoOptionalPaymentCancellationSettingFieldNumber = 13;

		private Setting autoOptionalPaymentCancellationSetting_;

		public const int ManaPaymentStrategyTypeFieldNumber = 14;

		private ManaPaymentStrategyType manaPaymentStrategyType_;

		public const int TransientStopsFieldNumber = 15;

		public const int AutoSelectReplacementSettingFieldNumber = 17;

		private Setting autoSelectReplacementSetting_;

		public const int StackAutoPassOptionFieldNumber = 19;

		private AutoPassOption stackAutoPassOption_;

		/// <summary>
		/// Shared parser whose factory creates an empty instance that parsing then fills through
		/// InternalMergeFrom.
		/// </summary>
		private static readonly MessageParser<SettingsMessage> _parser = new MessageParser<SettingsMessage>(() => new SettingsMessage());

		/// <summary>
		/// Tag 10 is field 1 with wire type 2; the codec writes this tag before every Stop, so each
		/// list element becomes its own length-delimited record.
		/// </summary>
		private static readonly FieldCodec<Stop> _repeated_stops_codec = FieldCodec.ForMessage(10u, Stop.Parser);

		private static readonly FieldCodec<AutoYield> _repeated_yields_codec = FieldCodec.ForMessage(18u, AutoYield.Parser);

		private static readonly FieldCodec<AutoAnswer> _repeated_answers_codec = FieldCodec.ForMessage(26u, AutoAnswer.Parser);

		private readonly RepeatedField<Stop> stops_ = new RepeatedField<Stop>();

		private readonly RepeatedField<AutoYield> yields_ = new RepeatedField<AutoYield>();

		private readonly RepeatedField<AutoAnswer> answers_ = new RepeatedField<AutoAnswer>();

		/// <summary>
		/// 122 = 15*8+2, the highest field number whose tag still fits in one byte, so transient
		/// stops use the same one-byte tag layout as the other lists.
		/// </summary>
		private static readonly FieldCodec<Stop> _repeated_transientStops_codec = FieldCodec.ForMessage(122u, Stop.Parser);

		private readonly RepeatedField<Stop> transientStops_ = new RepeatedField<Stop>();

		[DebuggerNonUserCode]
		public static MessageParser<SettingsMessage> Parser => _parser;

		[DebuggerNonUserCode]
		public static MessageDescriptor Descriptor => GREMessagesReflection.Descriptor.MessageTypes[67];

		[DebuggerNonUserCode]
		MessageDescriptor IMessage.Descriptor => Descriptor;

		/// <summary>
		/// There is no setter; callers add or remove entries in the list itself, and the same
		/// instance stays with the message.
		/// </summary>
		[DebuggerNonUserCode]
		public RepeatedField<Stop> Stops => stops_;

		[DebuggerNonUserCode]
		public RepeatedField<AutoYield> Yields => yields_;

		[DebuggerNonUserCode]
		public RepeatedField<AutoAnswer> Answers => answers_;

		[DebuggerNonUserCode]
		public AutoPassOption AutoPassOption
		{
			get
			{
				return autoPassOption_;
			}
			set
			{
				autoPassOption_ = value;
			}
		}

		[DebuggerNonUserCode]
		public OrderingType GraveyardOrder
		{
			get
			{
				return graveyardOrder_;
			}
			set
			{
				graveyardOrder_ = value;
			}
		}

		[DebuggerNonUserCode]
		public SettingStatus ClearAllStops
		{
			get
			{
				return clearAllStops_;
			}
			set
			{
				clearAllStops_ = value;
			}
		}

		[DebuggerNonUserCode]
		public SettingStatus ClearAllYields
		{
			get
			{
				return clearAllYields_;
			}
			set
			{
				clearAllYields_ = value;
			}
		}

		[DebuggerNonUserCode]
		public SettingStatus ClearAllAnswers
		{
			get
			{
				return clearAllAnswers_;
			}
			set
			{
				clearAllAnswers_ = value;
			}
		}

		[DebuggerNonUserCode]
		public ManaSelectionType ManaSelectionType
		{
			get
			{
				return manaSelectionType_;
			}
			set
			{
				manaSelectionType_ = value;
			}
		}

		[DebuggerNonUserCode]
		public AutoPassOption DefaultAutoPassOption
		{
			get
			{
				return defaultAutoPassOption_;
			}
			set
			{
				defaultAutoPassOption_ = value;
			}
		}

		[DebuggerNonUserCode]
		public SmartStopsSetting SmartStopsSetting
		{
			get
			{
				return smartStopsSetting_;
			}
			set
			{
				smartStopsSetting_ = value;
			}
		}

		[DebuggerNonUserCode]
		public AutoTapStopsSetting AutoTapStopsSetting
		{
			get
			{
				return autoTapStopsSetting_;
			}
			set
			{
				autoTapStopsSetting_ = value;
			}
		}

		[DebuggerNonUserCode]
		public Setting AutoOptionalPaymentCancellationSetting
		{
			get
			{
				return autoOptionalPaymentCancellationSetting_;
			}
			set
			{
				autoOptionalPaymentCancellationSetting_ = value;
			}
		}

		[DebuggerNonUserCode]
		public ManaPaymentStrategyType ManaPaymentStrategyType
		{
			get
			{
				return manaPaymentStrategyType_;
			}
			set
			{
				manaPaymentStrategyType_ = value;
			}
		}

		/// <summary>
		/// Kept apart from Stops under field 15; merging, equality, hashing and writing treat it
		/// exactly like the other lists.
		/// </summary>
		[DebuggerNonUserCode]
		public RepeatedField<Stop> TransientStops => transientStops_;

		[DebuggerNonUserCode]
		public Setting AutoSelectReplacementSetting
		{
			get
			{
				return autoSelectReplacementSetting_;
			}
			set
			{
				autoSelectReplacementSetting_ = value;
			}
		}

		[DebuggerNonUserCode]
		public AutoPassOption StackAutoPassOption
		{
			get
			{
				return stackAutoPassOption_;
			}
			set
			{
				stackAutoPassOption_ = value;
			}
		}

		[DebuggerNonUserCode]
		public SettingsMessage()
		{
		}

		/// <summary>
		/// The four lists are replaced with clones of other's lists, so adding to one message's
		/// list leaves the other's alone; enum fields are plain value copies and unknown fields go
		/// through UnknownFieldSet.Clone.
		/// </summary>
		[DebuggerNonUserCode]
		public SettingsMessage(SettingsMessage other)
			: this()
		{
			stops_ = other.stops_.Clone();
			yields_ = other.yields_.Clone();
			answers_ = other.answers_.Clone();
			autoPassOption_ = other.autoPassOption_;
			graveyardOrder_ = other.graveyardOrder_;
			clearAllStops_ = other.clearAllStops_;
			clearAllYields_ = other.clearAllYields_;
			clearAllAnswers_ = other.clearAllAnswers_;
			manaSelectionType_ = other.manaSelectionType_;
			defaultAutoPassOption_ = other.defaultAutoPassOption_;
			smartStopsSetting_ = other.smartStopsSetting_;
			autoTapStopsSetting_ = other.autoTapStopsSetting_;
			autoOptionalPaymentCancellationSetting_ = other.autoOptionalPaymentCancellationSetting_;
			manaPaymentStrategyType_ = other.manaPaymentStrategyType_;
			transientStops_ = other.transientStops_.Clone();
			autoSelectReplacementSetting_ = other.autoSelectReplacementSetting_;
			stackAutoPassOption_ = other.stackAutoPassOption_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		/// <summary>
		/// Delegates to the copy constructor, so the result shares no list instance with this
		/// message.
		/// </summary>
		[DebuggerNonUserCode]
		public SettingsMessage Clone()
		{
			return new SettingsMessage(this);
		}

		[DebuggerNonUserCode]
		public override bool Equals(object other)
		{
			return Equals(other as SettingsMessage);
		}

		/// <summary>
		/// Reference equality short-circuits. Lists are then compared element by element in order
		/// through RepeatedField.Equals, then every enum, and finally unknown fields through
		/// object.Equals, so two messages whose unknown sets are both null count as equal.
		/// </summary>
		[DebuggerNonUserCode]
		public bool Equals(SettingsMessage other)
		{
			if (other == null)
			{
				return false;
			}
			if (other == this)
			{
				return true;
			}
			if (!stops_.Equals(other.stops_))
			{
				return false;
			}
			if (!yields_.Equals(other.yields_))
			{
				return false;
			}
			if (!answers_.Equals(other.answers_))
			{
				return false;
			}
			if (AutoPassOption != other.AutoPassOption)
			{
				return false;
			}
			if (GraveyardOrder != other.GraveyardOrder)
			{
				return false;
			}
			if (ClearAllStops != other.ClearAllStops)
			{
				return false;
			}
			if (ClearAllYields != other.ClearAllYields)
			{
				return false;
			}
			if (ClearAllAnswers != other.ClearAllAnswers)
			{
				return false;
			}
			if (ManaSelectionType != other.ManaSelectionType)
			{
				return false;
			}
			if (DefaultAutoPassOption != other.DefaultAutoPassOption)
			{
				return false;
			}
			if (SmartStopsSetting != other.SmartStopsSetting)
			{
				return false;
			}
			if (AutoTapStopsSetting != other.AutoTapStopsSetting)
			{
				return false;
			}
			if (AutoOptionalPaymentCancellationSetting != other.AutoOptionalPaymentCancellationSetting)
			{
				return false;
			}
			if (ManaPaymentStrategyType != other.ManaPaymentStrategyType)
			{
				return false;
			}
			if (!transientStops_.Equals(other.transientStops_))
			{
				return false;
			}
			if (AutoSelectReplacementSetting != other.AutoSelectReplacementSetting)
			{
				return false;
			}
			if (StackAutoPassOption != other.StackAutoPassOption)
			{
				return false;
			}
			return Equals(_unknownFields, other._unknownFields);
		}

		[DebuggerNonUserCode]
		public override int GetHashCode()
		{
			// Starts at 1 and XORs in each part. Zero enums are skipped, matching how they are
			// left off the wire, so a field never set and one set to zero hash alike.
			int num = 1;
			num ^= stops_.GetHashCode();
			num ^= yields_.GetHashCode();
			num ^= answers_.GetHashCode();
			if (AutoPassOption != 0)
			{
				num ^= AutoPassOption.GetHashCode();
			}
			if (GraveyardOrder != 0)
			{
				num ^= GraveyardOrder.GetHashCode();
			}
			if (ClearAllStops != 0)
			{
				num ^= ClearAllStops.GetHashCode();
			}
			if (ClearAllYields != 0)
			{
				num ^= ClearAllYields.GetHashCode();
			}
			if (ClearAllAnswers != 0)
			{
				num ^= ClearAllAnswers.GetHashCode();
			}
			if (ManaSelectionType != 0)
			{
				num ^= ManaSelectionType.GetHashCode();
			}
			if (DefaultAutoPassOption != 0)
			{
				num ^= DefaultAutoPassOption.GetHashCode();
			}
			if (SmartStopsSetting != 0)
			{
				num ^= SmartStopsSetting.GetHashCode();
			}
			if (AutoTapStopsSetting != 0)
			{
				num ^= AutoTapStopsSetting.GetHashCode();
			}
			if (AutoOptionalPaymentCancellationSetting != 0)
			{
				num ^= AutoOptionalPaymentCancellationSetting.GetHashCode();
			}
			if (ManaPaymentStrategyType != 0)
			{
				num ^= ManaPaymentStrategyType.GetHashCode();
			}
			num ^= transientStops_.GetHashCode();
			if (AutoSelectReplacementSetting != 0)
			{
				num ^= AutoSelectReplacementSetting.GetHashCode();
			}
			if (StackAutoPassOption != 0)
			{
				num ^= StackAutoPassOption.GetHashCode();
			}
			if (_unknownFields != null)
			{
				num ^= _unknownFields.GetHashCode();
			}
			return num;
		}

		[DebuggerNonUserCode]
		public override string ToString()
		{
			// Produces diagnostic JSON text rather than the binary encoding.
			return JsonFormatter.ToDiagnosticString(this);
		}

		[DebuggerNonUserCode]
		public void WriteTo(CodedOutputStream output)
		{
			// WriteRawMessage calls back into InternalWriteTo below.
			output.WriteRawMessage(this);
		}

		[DebuggerNonUserCode]
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			// Emits fields in ascending field-number order: lists 1 to 3, enums 4 to 14, list 15,
			// then enums 17 and 19; zero enums are skipped entirely.
			stops_.WriteTo(ref output, _repeated_stops_codec);
			yields_.WriteTo(ref output, _repeated_yields_codec);
			answers_.WriteTo(ref output, _repeated_answers_codec);
			if (AutoPassOption != 0)
			{
				output.WriteRawTag(32);
				output.WriteEnum((int)AutoPassOption);
			}
			if (GraveyardOrder != 0)
			{
				output.WriteRawTag(40);
				output.WriteEnum((int)GraveyardOrder);
			}
			if (ClearAllStops != 0)
			{
				output.WriteRawTag(48);
				output.WriteEnum((int)ClearAllStops);
			}
			if (ClearAllYields != 0)
			{
				output.WriteRawTag(56);
				output.WriteEnum((int)ClearAllYields);
			}
			if (ClearAllAnswers != 0)
			{
				output.WriteRawTag(64);
				output.WriteEnum((int)ClearAllAnswers);
			}
			if (ManaSelectionType != 0)
			{
				output.WriteRawTag(72);
				output.WriteEnum((int)ManaSelectionType);
			}
			if (DefaultAutoPassOption != 0)
			{
				output.WriteRawTag(80);
				output.WriteEnum((int)DefaultAutoPassOption);
			}
			if (SmartStopsSetting != 0)
			{
				output.WriteRawTag(88);
				output.WriteEnum((int)SmartStopsSetting);
			}
			if (AutoTapStopsSetting != 0)
			{
				output.WriteRawTag(96);
				output.WriteEnum((int)AutoTapStopsSetting);
			}
			if (AutoOptionalPaymentCancellationSetting != 0)
			{
				output.WriteRawTag(104);
				output.WriteEnum((int)AutoOptionalPaymentCancellationSetting);
			}
			if (ManaPaymentStrategyType != 0)
			{
				output.WriteRawTag(112);
				output.WriteEnum((int)ManaPaymentStrategyType);
			}
			transientStops_.WriteTo(ref output, _repeated_transientStops_codec);
			if (AutoSelectReplacementSetting != 0)
			{
				// Field 17 gives tag 136, which no longer fits in one varint byte: its low seven
				// bits 0x08 are sent with the continuation bit set (0x88 = 136), followed by 136
				// >> 7 = 1, hence the raw bytes 136 and 1.
				output.WriteRawTag(136, 1);
				output.WriteEnum((int)AutoSelectReplacementSetting);
			}
			if (StackAutoPassOption != 0)
			{
				// Tag 152 for field 19 splits the same way: 152 & 0x7F = 0x18, with the
				// continuation bit set giving 152, then 152 >> 7 = 1.
				output.WriteRawTag(152, 1);
				output.WriteEnum((int)StackAutoPassOption);
			}
			// Unknown fields go last, so a message parsed and written again keeps data this class
			// did not understand.
			if (_unknownFields != null)
			{
				_unknownFields.WriteTo(ref output);
			}
		}

		[DebuggerNonUserCode]
		public int CalculateSize()
		{
			// Must mirror InternalWriteTo byte for byte; a caller that sizes a buffer from this
			// value would otherwise get one that does not match the written bytes.
			int num = 0;
			num += stops_.CalculateSize(_repeated_stops_codec);
			num += yields_.CalculateSize(_repeated_yields_codec);
			num += answers_.CalculateSize(_repeated_answers_codec);
			if (AutoPassOption != 0)
			{
				// One byte for the tag, since tags 32 through 112 are below 128, plus the varint
				// length of the value; for example, value 1 costs 1+1 = 2 bytes.
				num += 1 + CodedOutputStream.ComputeEnumSize((int)AutoPassOption);
			}
			if (GraveyardOrder != 0)
			{
				num += 1 + CodedOutputStream.ComputeEnumSize((int)GraveyardOrder);
			}
			if (ClearAllStops != 0)
			{
				num += 1 + CodedOutputStream.ComputeEnumSize((int)ClearAllStops);
			}
			if (ClearAllYields != 0)
			{
				num += 1 + CodedOutputStream.ComputeEnumSize((int)ClearAllYields);
			}
			if (ClearAllAnswers != 0)
			{
				num += 1 + CodedOutputStream.ComputeEnumSize((int)ClearAllAnswers);
			}
			if (ManaSelectionType != 0)
			{
				num += 1 + CodedOutputStream.ComputeEnumSize((int)ManaSelectionType);
			}
			if (DefaultAutoPassOption != 0)
			{
				num += 1 + CodedOutputStream.ComputeEnumSize((int)DefaultAutoPassOption);
			}
			if (SmartStopsSetting != 0)
			{
				num += 1 + CodedOutputStream.ComputeEnumSize((int)SmartStopsSetting);
			}
			if (AutoTapStopsSetting != 0)
			{
				num += 1 + CodedOutputStream.ComputeEnumSize((int)AutoTapStopsSetting);
			}
			if (AutoOptionalPaymentCancellationSetting != 0)
			{
				num += 1 + CodedOutputStream.ComputeEnumSize((int)AutoOptionalPaymentCancellationSetting);
			}
			if (ManaPaymentStrategyType != 0)
			{
				num += 1 + CodedOutputStream.ComputeEnumSize((int)ManaPaymentStrategyType);
			}
			num += transientStops_.CalculateSize(_repeated_transientStops_codec);
			if (AutoSelectReplacementSetting != 0)
			{
				// Two tag bytes here because tags 136 and 152 need a two-byte varint, as
				// InternalWriteTo writes them.
				num += 2 + CodedOutputStream.ComputeEnumSize((int)AutoSelectReplacementSetting);
			}
			if (StackAutoPassOption != 0)
			{
				num += 2 + CodedOutputStream.ComputeEnumSize((int)StackAutoPassOption);
			}
			if (_unknownFields != null)
			{
				num += _unknownFields.CalculateSize();
			}
			return num;
		}

		[DebuggerNonUserCode]
		public void MergeFrom(SettingsMessage other)
		{
			// A null other leaves this message unchanged. Lists are appended rather than replaced,
			// so merging two stops into a message holding three yields five. Non-zero enums
			// overwrite, and zero enums leave the current value in place.
			if (other != null)
			{
				stops_.Add(other.stops_);
				yields_.Add(other.yields_);
				answers_.Add(other.answers_);
				if (other.AutoPassOption != 0)
				{
					AutoPassOption = other.AutoPassOption;
				}
				if (other.GraveyardOrder != 0)
				{
					GraveyardOrder = other.GraveyardOrder;
				}
				if (other.ClearAllStops != 0)
				{
					ClearAllStops = other.ClearAllStops;
				}
				if (other.ClearAllYields != 0)
				{
					ClearAllYields = other.ClearAllYields;
				}
				if (other.ClearAllAnswers != 0)
				{
					ClearAllAnswers = other.ClearAllAnswers;
				}
				if (other.ManaSelectionType != 0)
				{
					ManaSelectionType = other.ManaSelectionType;
				}
				if (other.DefaultAutoPassOption != 0)
				{
					DefaultAutoPassOption = other.DefaultAutoPassOption;
				}
				if (other.SmartStopsSetting != 0)
				{
					SmartStopsSetting = other.SmartStopsSetting;
				}
				if (other.AutoTapStopsSetting != 0)
				{
					AutoTapStopsSetting = other.AutoTapStopsSetting;
				}
				if (other.AutoOptionalPaymentCancellationSetting != 0)
				{
					AutoOptionalPaymentCancellationSetting = other.AutoOptionalPaymentCancellationSetting;
				}
				if (other.ManaPaymentStrategyType != 0)
				{
					ManaPaymentStrategyType = other.ManaPaymentStrategyType;
				}
				transientStops_.Add(other.transientStops_);
				if (other.AutoSelectReplacementSetting != 0)
				{
					AutoSelectReplacementSetting = other.AutoSelectReplacementSetting;
				}
				if (other.StackAutoPassOption != 0)
				{
					StackAutoPassOption = other.StackAutoPassOption;
				}
				// Combines both unknown sets, so unrecognised data from either message is kept.
				_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
			}
		}

		[DebuggerNonUserCode]
		public void MergeFrom(CodedInputStream input)
		{
			// ReadRawMessage calls back into InternalMergeFrom below.
			input.ReadRawMessage(this);
		}

		[DebuggerNonUserCode]
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint num;
			// ReadTag returns 0 at the end of the input or current limit, which ends the loop;
			// each pass consumes one field.
			while ((num = input.ReadTag()) != 0)
			{
				switch (num)
				{
				// A list tag may appear many times in a stream, and each occurrence appends, so
				// entries of one list can arrive interleaved with other fields.
				case 10u:
					stops_.AddEntriesFrom(ref input, _repeated_stops_codec);
					break;
				case 18u:
					yields_.AddEntriesFrom(ref input, _repeated_yields_codec);
					break;
				case 26u:
					answers_.AddEntriesFrom(ref input, _repeated_answers_codec);
					break;
				// For enum fields the last occurrence wins, because each read overwrites the
				// property; a number with no named member is still kept as the cast integer value.
				case 32u:
					AutoPassOption = (AutoPassOption)input.ReadEnum();
					break;
				case 40u:
					GraveyardOrder = (OrderingType)input.ReadEnum();
					break;
				case 48u:
					ClearAllStops = (SettingStatus)input.ReadEnum();
					break;
				case 56u:
					ClearAllYields = (SettingStatus)input.ReadEnum();
					break;
				case 64u:
					ClearAllAnswers = (SettingStatus)input.ReadEnum();
					break;
				case 72u:
					ManaSelectionType = (ManaSelectionType)input.ReadEnum();
					break;
				case 80u:
					DefaultAutoPassOption = (AutoPassOption)input.ReadEnum();
					break;
				case 88u:
					SmartStopsSetting = (SmartStopsSetting)input.ReadEnum();
					break;
				case 96u:
					AutoTapStopsSetting = (AutoTapStopsSetting)input.ReadEnum();
					break;
				case 104u:
					AutoOptionalPaymentCancellationSetting = (Setting)input.ReadEnum();
					break;
				case 112u:
					ManaPaymentStrategyType = (ManaPaymentStrategyType)input.ReadEnum();
					break;
				case 122u:
					transientStops_.AddEntriesFrom(ref input, _repeated_transientStops_codec);
					break;
				// Matches the full tag value 136 (field 17, wire type 0) that ReadTag decodes from
				// the two bytes InternalWriteTo writes.
				case 136u:
					AutoSelectReplacementSetting = (Setting)input.ReadEnum();
					break;
				case 152u:
					StackAutoPassOption = (AutoPassOption)input.ReadEnum();
					break;
				// Any other tag, including a known field number with an unexpected wire type, goes
				// to _unknownFields so it survives re-serialisation.
				default:
					_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
					break;
				}
			}
		}
	}
}
