/*
 * Carries six 32-bit integers, each named as a cache version, in a request message, and builds
 * that message's descriptor. Each value sits in a private field behind a property and is written
 * as a varint under field numbers 1 through 6. The proto3 rule that zero means absent runs through
 * every method: zero fields are skipped when writing, sizing, hashing and merging. As a result, 0
 * and a value never set look the same on the wire and to MergeFrom. Unrecognized input is kept in
 * _unknownFields and written back after the known fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from StartHookReq.proto</summary>
  public static partial class StartHookReqReflection {

    #region Descriptor
    /// <summary>File descriptor for StartHookReq.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once before first access. The six names in the property list below are given in the
    /// same order as the descriptor's fields, numbered 1 to 6.
    /// </summary>
    static StartHookReqReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJTdGFydEhvb2tSZXEucHJvdG8SHFdpemFyZHMuQXJlbmEuTW9kZWxzLk5l",
            "dHdvcmsi8QEKDFN0YXJ0SG9va1JlcRIhChlEZWNrU3VtbWFyaWVzQ2FjaGVW",
            "ZXJzaW9uGAEgASgFEhkKEURlY2tzQ2FjaGVWZXJzaW9uGAIgASgFEiYKHlBy",
            "ZWZlcnJlZENvc21ldGljc0NhY2hlVmVyc2lvbhgDIAEoBRIkChxUb2tlbkRl",
            "ZmluaXRpb25zQ2FjaGVWZXJzaW9uGAQgASgFEioKIktpbGxTd2l0Y2hOb3Rp",
            "ZmljYXRpb25DYWNoZVZlcnNpb24YBSABKAUSKQohQ2xpZW50UGVyaW9kaWNS",
            "ZXdhcmRzQ2FjaGVWZXJzaW9uGAYgASgFQhqqAhdTZWxiZVJlbC5Nb2RlbHMu",
            "TmV0d29ya2IGcHJvdG8z"));
      // There are no dependencies, because every field is a plain int32.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.StartHookReq), global::SelbeRel.Models.Network.StartHookReq.Parser, new[]{ "DeckSummariesCacheVersion", "DecksCacheVersion", "PreferredCosmeticsCacheVersion", "TokenDefinitionsCacheVersion", "KillSwitchNotificationCacheVersion", "ClientPeriodicRewardsCacheVersion" }, null, null, null, null)
          }));
    }
    #endregion

  }

  public sealed partial class StartHookReq : pb::IMessage<StartHookReq>, pb::IBufferMessage {
    /// <summary>
    /// A single parser is shared by all callers; each parse starts from a new message whose six
    /// values are 0.
    /// </summary>
    private static readonly pb::MessageParser<StartHookReq> _parser = new pb::MessageParser<StartHookReq>(() => new StartHookReq());
    /// <summary>
    /// Stays null until unknown input arrives; only tags other than 8, 16, 24, 32, 40 and 48 are
    /// stored here.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StartHookReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.StartHookReqReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StartHookReq() {
      OnConstruction();
    }

    /// <summary>
    /// A partial hook with no body here; if no other part of the class implements it, the call in
    /// the constructor is dropped.
    /// </summary>
    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StartHookReq(StartHookReq other) : this() {
      deckSummariesCacheVersion_ = other.deckSummariesCacheVersion_;
      decksCacheVersion_ = other.decksCacheVersion_;
      preferredCosmeticsCacheVersion_ = other.preferredCosmeticsCacheVersion_;
      tokenDefinitionsCacheVersion_ = other.tokenDefinitionsCacheVersion_;
      killSwitchNotificationCacheVersion_ = other.killSwitchNotificationCacheVersion_;
      clientPeriodicRewardsCacheVersion_ = other.clientPeriodicRewardsCacheVersion_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StartHookReq Clone() {
      return new StartHookReq(this);
    }

    /// <summary>Field number for the "DeckSummariesCacheVersion" field.</summary>
    public const int DeckSummariesCacheVersionFieldNumber = 1;
    /// <summary>
    /// Defaults to 0, which is also what the field reads as when a sender omits it.
    /// </summary>
    private int deckSummariesCacheVersion_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DeckSummariesCacheVersion {
      get { return deckSummariesCacheVersion_; }
      set {
        deckSummariesCacheVersion_ = value;
      }
    }

    /// <summary>Field number for the "DecksCacheVersion" field.</summary>
    public const int DecksCacheVersionFieldNumber = 2;
    private int decksCacheVersion_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DecksCacheVersion {
      get { return decksCacheVersion_; }
      set {
        decksCacheVersion_ = value;
      }
    }

    /// <summary>Field number for the "PreferredCosmeticsCacheVersion" field.</summary>
    public const int PreferredCosmeticsCacheVersionFieldNumber = 3;
    private int preferredCosmeticsCacheVersion_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PreferredCosmeticsCacheVersion {
      get { return preferredCosmeticsCacheVersion_; }
      set {
        preferredCosmeticsCacheVersion_ = value;
      }
    }

    /// <summary>Field number for the "TokenDefinitionsCacheVersion" field.</summary>
    public const int TokenDefinitionsCacheVersionFieldNumber = 4;
    private int tokenDefinitionsCacheVersion_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TokenDefinitionsCacheVersion {
      get { return tokenDefinitionsCacheVersion_; }
      set {
        tokenDefinitionsCacheVersion_ = value;
      }
    }

    /// <summary>Field number for the "KillSwitchNotificationCacheVersion" field.</summary>
    public const int KillSwitchNotificationCacheVersionFieldNumber = 5;
    private int killSwitchNotificationCacheVersion_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int KillSwitchNotificationCacheVersion {
      get { return killSwitchNotificationCacheVersion_; }
      set {
        killSwitchNotificationCacheVersion_ = value;
      }
    }

    /// <summary>Field number for the "ClientPeriodicRewardsCacheVersion" field.</summary>
    public const int ClientPeriodicRewardsCacheVersionFieldNumber = 6;
    private int clientPeriodicRewardsCacheVersion_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ClientPeriodicRewardsCacheVersion {
      get { return clientPeriodicRewardsCacheVersion_; }
      set {
        clientPeriodicRewardsCacheVersion_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns a non-StartHookReq argument into null, which the typed overload answers
      // with false.
      return Equals(other as StartHookReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StartHookReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the six values in field order and returns at the first mismatch. Unknown fields
      // also count, so two messages with the same six values but different unrecognized input are
      // unequal.
      if (DeckSummariesCacheVersion != other.DeckSummariesCacheVersion) return false;
      if (DecksCacheVersion != other.DecksCacheVersion) return false;
      if (PreferredCosmeticsCacheVersion != other.PreferredCosmeticsCacheVersion) return false;
      if (TokenDefinitionsCacheVersion != other.TokenDefinitionsCacheVersion) return false;
      if (KillSwitchNotificationCacheVersion != other.KillSwitchNotificationCacheVersion) return false;
      if (ClientPeriodicRewardsCacheVersion != other.ClientPeriodicRewardsCacheVersion) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Zero fields are skipped so a field set to 0 hashes like an unset one. Int32.GetHashCode
      // returns the value itself, so DeckSummariesCacheVersion 5 and DecksCacheVersion 5 give 1 ^
      // 5 ^ 5 = 1, the same hash as an empty message; Equals still tells them apart.
      int hash = 1;
      if (DeckSummariesCacheVersion != 0) hash ^= DeckSummariesCacheVersion.GetHashCode();
      if (DecksCacheVersion != 0) hash ^= DecksCacheVersion.GetHashCode();
      if (PreferredCosmeticsCacheVersion != 0) hash ^= PreferredCosmeticsCacheVersion.GetHashCode();
      if (TokenDefinitionsCacheVersion != 0) hash ^= TokenDefinitionsCacheVersion.GetHashCode();
      if (KillSwitchNotificationCacheVersion != 0) hash ^= KillSwitchNotificationCacheVersion.GetHashCode();
      if (ClientPeriodicRewardsCacheVersion != 0) hash ^= ClientPeriodicRewardsCacheVersion.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for diagnostics through JsonFormatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each tag is the field number shifted left three bits, ORed with wire type 0 for a varint:
      // field 1 gives 8 and field 6 gives 48. Fields go out in ascending number, and a zero value
      // writes nothing.
      if (DeckSummariesCacheVersion != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(DeckSummariesCacheVersion);
      }
      if (DecksCacheVersion != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(DecksCacheVersion);
      }
      if (PreferredCosmeticsCacheVersion != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(PreferredCosmeticsCacheVersion);
      }
      if (TokenDefinitionsCacheVersion != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(TokenDefinitionsCacheVersion);
      }
      if (KillSwitchNotificationCacheVersion != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(KillSwitchNotificationCacheVersion);
      }
      if (ClientPeriodicRewardsCacheVersion != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(ClientPeriodicRewardsCacheVersion);
      }
      // Unknown fields are written last, after all known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each present field costs one tag byte, since field numbers below 16 fit in one byte, plus
      // its varint. For example, 300 takes two varint bytes for 3 in total, and a negative value
      // is sign-extended to ten bytes for 11.
      int size = 0;
      if (DeckSummariesCacheVersion != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DeckSummariesCacheVersion);
      }
      if (DecksCacheVersion != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DecksCacheVersion);
      }
      if (PreferredCosmeticsCacheVersion != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PreferredCosmeticsCacheVersion);
      }
      if (TokenDefinitionsCacheVersion != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TokenDefinitionsCacheVersion);
      }
      if (KillSwitchNotificationCacheVersion != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(KillSwitchNotificationCacheVersion);
      }
      if (ClientPeriodicRewardsCacheVersion != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ClientPeriodicRewardsCacheVersion);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StartHookReq other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only nonzero values overwrite, so merging can never reset a field back to 0. A nonzero
      // value in other replaces the current one rather than adding to it.
      if (other.DeckSummariesCacheVersion != 0) {
        DeckSummariesCacheVersion = other.DeckSummariesCacheVersion;
      }
      if (other.DecksCacheVersion != 0) {
        DecksCacheVersion = other.DecksCacheVersion;
      }
      if (other.PreferredCosmeticsCacheVersion != 0) {
        PreferredCosmeticsCacheVersion = other.PreferredCosmeticsCacheVersion;
      }
      if (other.TokenDefinitionsCacheVersion != 0) {
        TokenDefinitionsCacheVersion = other.TokenDefinitionsCacheVersion;
      }
      if (other.KillSwitchNotificationCacheVersion != 0) {
        KillSwitchNotificationCacheVersion = other.KillSwitchNotificationCacheVersion;
      }
      if (other.ClientPeriodicRewardsCacheVersion != 0) {
        ClientPeriodicRewardsCacheVersion = other.ClientPeriodicRewardsCacheVersion;
      }
      // Unknown fields from both messages are combined instead of replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage reaches InternalMergeFrom through IBufferMessage.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 when the input is exhausted, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // These tags match the ones InternalWriteTo emits, and a later occurrence of the same tag
      // overwrites the earlier value. A known field number sent with another wire type makes a
      // different tag; field 1 as length-delimited is 10, for instance, and falls to default.
      switch(tag) {
          default:
            // Keeps the unrecognized field's bytes so WriteTo can reproduce them.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            DeckSummariesCacheVersion = input.ReadInt32();
            break;
          }
          case 16: {
            DecksCacheVersion = input.ReadInt32();
            break;
          }
          case 24: {
            PreferredCosmeticsCacheVersion = input.ReadInt32();
            break;
          }
          case 32: {
            TokenDefinitionsCacheVersion = input.ReadInt32();
            break;
          }
          case 40: {
            KillSwitchNotificationCacheVersion = input.ReadInt32();
            break;
          }
          case 48: {
            ClientPeriodicRewardsCacheVersion = input.ReadInt32();
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
