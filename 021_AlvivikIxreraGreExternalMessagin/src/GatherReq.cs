/*
 * Defines GatherReq, a protobuf message holding a destination id, a list of GatherSource entries
 * and an amount to gather. Bytes come in through Parser or MergeFrom(CodedInputStream), which both
 * reach InternalMergeFrom, and go out through WriteTo, which reaches InternalWriteTo.
 * CalculateSize must count exactly the bytes InternalWriteTo emits, so a change to one needs the
 * same change in the other. The two scalar fields follow proto3 rules: a zero is never written,
 * never merged over a set value and never mixed into the hash. Tags the parser does not know are
 * kept in _unknownFields and written back after the known fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Alvivik.Ixrera.Gre.External.Messaging {

    #region Messages
  public sealed class GatherReq : pb::IMessage<GatherReq>, pb::IBufferMessage {
    /// <summary>
    /// The parser's factory builds an empty GatherReq, and incoming bytes are merged into it, so
    /// any field absent from the input keeps its default of zero or an empty list.
    /// </summary>
    private static readonly pb::MessageParser<GatherReq> _parser = new pb::MessageParser<GatherReq>(() => new GatherReq());
    /// <summary>
    /// Stays null until an unknown tag is read or merged in, so every method checks for null before
    /// using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<GatherReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Resolved by position in the shared reflection descriptor's message list, so the index has
      // to match where this message sits in that list.
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GREMessagesReflection.Descriptor.MessageTypes[168]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public GatherReq() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public GatherReq(GatherReq other) : this() {
      // The copy constructor duplicates each field, so later setter calls on either object leave
      // the other unchanged.
      destinationId_ = other.destinationId_;
      // Clone gives the copy its own list, so adding or removing sources on one object does not
      // affect the other.
      sources_ = other.sources_.Clone();
      amountToGather_ = other.amountToGather_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public GatherReq Clone() {
      return new GatherReq(this);
    }

    /// <summary>Field number for the "DestinationId" field.</summary>
    public const int DestinationIdFieldNumber = 2;
    /// <summary>
    /// Zero counts as unset: InternalWriteTo skips it, and MergeFrom will not copy it over a
    /// nonzero value.
    /// </summary>
    private uint destinationId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint DestinationId {
      get { return destinationId_; }
      set {
        destinationId_ = value;
      }
    }

    /// <summary>Field number for the "Sources" field.</summary>
    public const int SourcesFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 shifted left three bits with wire type 2 (length-delimited), so each
    /// source is framed as tag, byte length, then the GatherSource body; the same value is matched
    /// in InternalMergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<global::Alvivik.Ixrera.Gre.External.Messaging.GatherSource> _repeated_sources_codec
        = pb::FieldCodec.ForMessage(26, global::Alvivik.Ixrera.Gre.External.Messaging.GatherSource.Parser);
    /// <summary>
    /// Readonly and never null; Sources has no setter and returns this same list, so callers change
    /// the contents in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.GatherSource> sources_ = new pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.GatherSource>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.GatherSource> Sources {
      get { return sources_; }
    }

    /// <summary>Field number for the "AmountToGather" field.</summary>
    public const int AmountToGatherFieldNumber = 4;
    private uint amountToGather_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint AmountToGather {
      get { return amountToGather_; }
      set {
        amountToGather_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as GatherReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(GatherReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in declaration order, and the first mismatch returns false; sources_
      // must hold equal elements in the same order.
      if (DestinationId != other.DestinationId) return false;
      if(!sources_.Equals(other.sources_)) return false;
      if (AmountToGather != other.AmountToGather) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each nonzero field, which keeps the hash consistent with Equals
      // because zero fields add nothing.
      int hash = 1;
      if (DestinationId != 0) hash ^= DestinationId.GetHashCode();
      hash ^= sources_.GetHashCode();
      if (AmountToGather != 0) hash ^= AmountToGather.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (DestinationId != 0) {
        // Tag 16 is field 2 with wire type 0 (varint), that is (2 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteUInt32(DestinationId);
      }
      // Writes one tag-26 record per element in list order; an empty list writes nothing.
      sources_.WriteTo(ref output, _repeated_sources_codec);
      if (AmountToGather != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(AmountToGather);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (DestinationId != 0) {
        // One byte for the tag plus the varint length of the value; for example, DestinationId 300
        // needs 2 varint bytes, giving 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DestinationId);
      }
      // Counts each element's tag, length prefix and body, matching the records written by
      // sources_.WriteTo.
      size += sources_.CalculateSize(_repeated_sources_codec);
      if (AmountToGather != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AmountToGather);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(GatherReq other) {
      if (other == null) {
        return;
      }
      if (other.DestinationId != 0) {
        DestinationId = other.DestinationId;
      }
      // Appends rather than replaces, so merging a request with two sources into one with two
      // leaves four, duplicates included.
      sources_.Add(other.sources_);
      if (other.AmountToGather != 0) {
        AmountToGather = other.AmountToGather;
      }
      // Merging unknown fields keeps those from both sides, so merged data can still be written
      // out again.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; fields may come in any order.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // An unrecognised tag is stored with its value rather than dropped, so a later write
            // sends it back out.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 16: {
            // If tag 16 appears more than once, each read overwrites the last, so the final value
            // wins.
            DestinationId = input.ReadUInt32();
            break;
          }
          case 26: {
            // Each tag-26 record appends one parsed GatherSource; repeated records add to the list
            // and do not replace it.
            sources_.AddEntriesFrom(ref input, _repeated_sources_codec);
            break;
          }
          case 32: {
            AmountToGather = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
