/*
 * Holds a request message with four string fields, an integer language code and a repeated list of
 * integer focus codes, and converts it to and from the protobuf wire format using Google.Protobuf.
 * Serialization goes through WriteTo into InternalWriteTo, with CalculateSize giving the matching
 * byte count. Parsing goes through Parser or MergeFrom(CodedInputStream) into InternalMergeFrom.
 * Fields still at their default (empty string, zero, empty list) are skipped on write, and
 * unrecognized tags are kept in the unknown-field set so they survive a round trip. The Language
 * and Focuses properties present the integer fields as enum values.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using SelbeRel.Enums;
using SelbeRel.Enums.Gathering;

namespace SelbeRel.Models.Network;

public sealed class GatheringUpdateMetadataReq : IMessage<GatheringUpdateMetadataReq>, IMessage, IEquatable<GatheringUpdateMetadataReq>, IDeepCloneable<GatheringUpdateMetadataReq>, IBufferMessage
{
    /// <summary>
    /// A single shared parser whose factory creates a fresh empty instance for each message it
    /// parses.
    /// </summary>
    private static readonly MessageParser<GatheringUpdateMetadataReq> _parser = new MessageParser<GatheringUpdateMetadataReq>(() => new GatheringUpdateMetadataReq());

    /// <summary>
    /// Stays null until an unrecognized tag is read or merged in; the write, size, hash and
    /// equality code all accept null here.
    /// </summary>
    private UnknownFieldSet _unknownFields;

    public const int GatheringIdFieldNumber = 1;
    private string gatheringId_ = "";

    public const int GatheringNameFieldNumber = 2;
    private string gatheringName_ = "";

    public const int IconFieldNumber = 3;
    private string icon_ = "";

    public const int DescriptionFieldNumber = 4;
    private string description_ = "";

    public const int LanguageInternalFieldNumber = 5;
    private int languageInternal_;

    public const int FocusesInternalFieldNumber = 6;
    /// <summary>
    /// Tag 48 is field 6 shifted left three bits with wire type 0 (varint), so the codec writes
    /// each element with its own tag rather than as one packed block.
    /// </summary>
    private static readonly FieldCodec<int> _repeated_focusesInternal_codec = FieldCodec.ForInt32(48u);
    private readonly RepeatedField<int> focusesInternal_ = new RepeatedField<int>();

    public Language Language
    {
        // The cast is not checked, so any stored integer passes through, including one that no
        // Language member names.
        get { return (Language)this.LanguageInternal; }
        set
        {
            this.LanguageInternal = (int)value;
        }
    }

    public List<GatheringFocus> Focuses
    {
        // Returns a new list built from the stored integers, so adding to or removing from it
        // leaves the message unchanged; change FocusesInternal to edit the message in place.
        get { return new List<GatheringFocus>(this.FocusesInternal.Cast<GatheringFocus>()); }
        set
        {
            // The existing contents are cleared before the new values are read, so a null value
            // throws only after the list is already empty.
            this.FocusesInternal.Clear();
            this.FocusesInternal.AddRange(value.Cast<int>());
        }
    }

    [DebuggerNonUserCode]
    public static MessageParser<GatheringUpdateMetadataReq> Parser
    {
        get { return _parser; }
    }

    [DebuggerNonUserCode]
    public static MessageDescriptor Descriptor
    {
        // Takes the first message type from the generated reflection descriptor for this message's
        // file.
        get { return GatheringUpdateMetadataReqReflection.Descriptor.MessageTypes[0]; }
    }

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor
    {
        get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public GatheringUpdateMetadataReq()
    {
    }

    /// <summary>
    /// Strings are immutable and can be shared, but the repeated field and unknown fields are
    /// cloned so the copy and the source hold no mutable state in common.
    /// </summary>
    [DebuggerNonUserCode]
    public GatheringUpdateMetadataReq(GatheringUpdateMetadataReq other) : this()
    {
        this.gatheringId_ = other.gatheringId_;
        this.gatheringName_ = other.gatheringName_;
        this.icon_ = other.icon_;
        this.description_ = other.description_;
        this.languageInternal_ = other.languageInternal_;
        this.focusesInternal_ = other.focusesInternal_.Clone();
        this._unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    public GatheringUpdateMetadataReq Clone()
    {
        return new GatheringUpdateMetadataReq(this);
    }

    [DebuggerNonUserCode]
    public string GatheringId
    {
        get { return this.gatheringId_; }
        set
        {
            // Null is rejected with an exception; the empty string is the proto3 default and means
            // the field is not sent.
            this.gatheringId_ = ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    [DebuggerNonUserCode]
    public string GatheringName
    {
        get { return this.gatheringName_; }
        set
        {
            this.gatheringName_ = ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    [DebuggerNonUserCode]
    public string Icon
    {
        get { return this.icon_; }
        set
        {
            this.icon_ = ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    [DebuggerNonUserCode]
    public string Description
    {
        get { return this.description_; }
        set
        {
            this.description_ = ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    [DebuggerNonUserCode]
    public int LanguageInternal
    {
        get { return this.languageInternal_; }
        set
        {
            // No range check is done, so any integer is stored and later serialized.
            this.languageInternal_ = value;
        }
    }

    [DebuggerNonUserCode]
    public RepeatedField<int> FocusesInternal
    {
        // There is no setter, but the same mutable instance is returned each time, so callers edit
        // the list directly.
        get { return this.focusesInternal_; }
    }

    [DebuggerNonUserCode]
    public override bool Equals(object other)
    {
        return this.Equals(other as GatheringUpdateMetadataReq);
    }

    [DebuggerNonUserCode]
    public bool Equals(GatheringUpdateMetadataReq other)
    {
        if (other == null)
        {
            return false;
        }
        if (ReferenceEquals(other, this))
        {
            return true;
        }
        // Fields are compared one by one, the repeated field element by element, and the unknown
        // fields last.
        if (this.GatheringId != other.GatheringId)
        {
            return false;
        }
        if (this.GatheringName != other.GatheringName)
        {
            return false;
        }
        if (this.Icon != other.Icon)
        {
            return false;
        }
        if (this.Description != other.Description)
        {
            return false;
        }
        if (this.LanguageInternal != other.LanguageInternal)
        {
            return false;
        }
        if (!this.focusesInternal_.Equals(other.focusesInternal_))
        {
            return false;
        }
        return Equals(this._unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode()
    {
        // Only non-default fields are XORed into the hash. Equal messages have identical fields,
        // so they always produce the same hash.
        int hash = 1;
        if (this.GatheringId.Length != 0)
        {
            hash ^= this.GatheringId.GetHashCode();
        }
        if (this.GatheringName.Length != 0)
        {
            hash ^= this.GatheringName.GetHashCode();
        }
        if (this.Icon.Length != 0)
        {
            hash ^= this.Icon.GetHashCode();
        }
        if (this.Description.Length != 0)
        {
            hash ^= this.Description.GetHashCode();
        }
        if (this.LanguageInternal != 0)
        {
            hash ^= this.LanguageInternal.GetHashCode();
        }
        hash ^= this.focusesInternal_.GetHashCode();
        if (this._unknownFields != null)
        {
            hash ^= this._unknownFields.GetHashCode();
        }
        return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString()
    {
        return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output)
    {
        // Hands off to InternalWriteTo through the buffer-based writer.
        output.WriteRawMessage(this);
    }

    [DebuggerNonUserCode]
    void IBufferMessage.InternalWriteTo(ref WriteContext output)
    {
        // Each single-byte tag is field number times 8 plus wire type, for example 10 = 1*8+2
        // (length-delimited) and 40 = 5*8+0 (varint).
        if (this.GatheringId.Length != 0)
        {
            output.WriteRawTag(10);
            output.WriteString(this.GatheringId);
        }
        if (this.GatheringName.Length != 0)
        {
            output.WriteRawTag(18);
            output.WriteString(this.GatheringName);
        }
        if (this.Icon.Length != 0)
        {
            output.WriteRawTag(26);
            output.WriteString(this.Icon);
        }
        if (this.Description.Length != 0)
        {
            output.WriteRawTag(34);
            output.WriteString(this.Description);
        }
        // A zero language is not written, and a reader that sees no tag 5 leaves the field at 0,
        // so the two cases look the same on the wire.
        if (this.LanguageInternal != 0)
        {
            output.WriteRawTag(40);
            output.WriteInt32(this.LanguageInternal);
        }
        this.focusesInternal_.WriteTo(ref output, _repeated_focusesInternal_codec);
        if (this._unknownFields != null)
        {
            this._unknownFields.WriteTo(ref output);
        }
    }

    [DebuggerNonUserCode]
    public int CalculateSize()
    {
        // Must match InternalWriteTo field for field. Each tag costs one byte because all field
        // numbers are below 16. For example, a GatheringId of "abc" adds 1 + (1 length byte + 3) =
        // 5.
        int size = 0;
        if (this.GatheringId.Length != 0)
        {
            size += 1 + CodedOutputStream.ComputeStringSize(this.GatheringId);
        }
        if (this.GatheringName.Length != 0)
        {
            size += 1 + CodedOutputStream.ComputeStringSize(this.GatheringName);
        }
        if (this.Icon.Length != 0)
        {
            size += 1 + CodedOutputStream.ComputeStringSize(this.Icon);
        }
        if (this.Description.Length != 0)
        {
            size += 1 + CodedOutputStream.ComputeStringSize(this.Description);
        }
        if (this.LanguageInternal != 0)
        {
            // A negative language value is sign-extended and takes 10 bytes.
            size += 1 + CodedOutputStream.ComputeInt32Size(this.LanguageInternal);
        }
        size += this.focusesInternal_.CalculateSize(_repeated_focusesInternal_codec);
        if (this._unknownFields != null)
        {
            size += this._unknownFields.CalculateSize();
        }
        return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(GatheringUpdateMetadataReq other)
    {
        // A null source is ignored. Non-default scalars in the source overwrite this message, and
        // empty or zero ones leave the current values in place.
        if (other == null)
        {
            return;
        }
        if (other.GatheringId.Length != 0)
        {
            this.GatheringId = other.GatheringId;
        }
        if (other.GatheringName.Length != 0)
        {
            this.GatheringName = other.GatheringName;
        }
        if (other.Icon.Length != 0)
        {
            this.Icon = other.Icon;
        }
        if (other.Description.Length != 0)
        {
            this.Description = other.Description;
        }
        if (other.LanguageInternal != 0)
        {
            this.LanguageInternal = other.LanguageInternal;
        }
        // Focuses are appended rather than replaced, so [1,2] merged with [3] gives [1,2,3].
        this.focusesInternal_.Add(other.focusesInternal_);
        this._unknownFields = UnknownFieldSet.MergeFrom(this._unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CodedInputStream input)
    {
        input.ReadRawMessage(this);
    }

    [DebuggerNonUserCode]
    void IBufferMessage.InternalMergeFrom(ref ParseContext input)
    {
        uint tag;
        // ReadTag returns 0 when the input runs out, which ends the loop.
        while ((tag = input.ReadTag()) != 0)
        {
            switch (tag)
            {
                default:
                    // The position of default among the cases does not matter in C#. Any tag not
                    // listed, including a known field sent with an unexpected wire type, is kept
                    // as an unknown field.
                    this._unknownFields = UnknownFieldSet.MergeFieldFrom(this._unknownFields, ref input);
                    break;
                case 10:
                    // If a field appears more than once, each read overwrites the last, so the
                    // final value wins.
                    this.GatheringId = input.ReadString();
                    break;
                case 18:
                    this.GatheringName = input.ReadString();
                    break;
                case 26:
                    this.Icon = input.ReadString();
                    break;
                case 34:
                    this.Description = input.ReadString();
                    break;
                case 40:
                    this.LanguageInternal = input.ReadInt32();
                    break;
                // Accepts both the unpacked form (48, one varint per tag) and the packed form (50
                // = 6*8+2, one length-delimited block).
                case 48:
                case 50:
                    this.focusesInternal_.AddEntriesFrom(ref input, _repeated_focusesInternal_codec);
                    break;
            }
        }
    }
}
