/*
 * Models one granted card record with six scalar fields, an integer id, two flags, a set code
 * string and two integer counters, in the protobuf proto3 wire format. GrantedCardReflection
 * builds the file descriptor once, and GrantedCard.Descriptor reads it from there. Reading goes
 * through Parser or MergeFrom(CodedInputStream) into InternalMergeFrom, which dispatches on each
 * tag. Writing goes through WriteTo into InternalWriteTo, and CalculateSize mirrors it byte for
 * byte. A field that holds its default (0, false or "") is skipped by writing, sizing, hashing and
 * message merging alike, so a default value and an absent value behave the same.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {
#region Descriptor
public static class GrantedCardReflection {
  /// <summary>
  /// Set once by the static constructor and only read after that, through Descriptor.
  /// </summary>
  private static pbr::FileDescriptor descriptor;
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }

  /// <summary>
  /// The static constructor runs once, before the first read of Descriptor, so
  /// GrantedCard.Descriptor depends on this class having initialized.
  /// </summary>
  static GrantedCardReflection() {
    // The base64 text is turned into the bytes of a serialized file descriptor. FromGeneratedCode
    // parses those bytes below, so the string must stay intact.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChFHcmFudGVkQ2FyZC5wcm90bxIcV2l6YXJkcy5BcmVuYS5Nb2RlbHMuTmV0",
          "d29yayKAAQoLR3JhbnRlZENhcmQSDQoFR3JwSWQYASABKAUSEQoJQ2FyZEFk",
          "ZGVkGAIgASgIEg8KB1NldENvZGUYAyABKAkSGQoRSXNHcmFudGVkV2l0aERl",
          "Y2sYBCABKAgSDAoER2VtcxgFIAEoBRIVCg1WYXVsdFByb2dyZXNzGAYgASgF",
          "YgZwcm90bzM="));
    // Passes an empty dependency array, and maps the single message to GrantedCard, its parser and
    // six property names. The names must stay in field-number order and match the property names
    // for reflection to resolve them.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.GrantedCard), global::SelbeRel.Models.Network.GrantedCard.Parser, new[]{ "GrpId", "CardAdded", "SetCode", "IsGrantedWithDeck", "Gems", "VaultProgress" }, null, null, null, null)
        }));
  }
}
#endregion

#region Messages
public sealed class GrantedCard : pb::IMessage<GrantedCard>, pb::IBufferMessage {
  private static readonly pb::MessageParser<GrantedCard> _parser = new pb::MessageParser<GrantedCard>(() => new GrantedCard());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GrantedCard> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::SelbeRel.Models.Network.GrantedCardReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GrantedCard() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GrantedCard(GrantedCard other) : this() {
    // The fields are all value types or immutable strings, so assigning them copies the state
    // fully. Only the unknown-field set needs an explicit Clone.
    grpId_ = other.grpId_;
    cardAdded_ = other.cardAdded_;
    setCode_ = other.setCode_;
    isGrantedWithDeck_ = other.isGrantedWithDeck_;
    gems_ = other.gems_;
    vaultProgress_ = other.vaultProgress_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GrantedCard Clone() {
    return new GrantedCard(this);
  }

  /// <summary>Field number for the "grpId" field.</summary>
  public const int GrpIdFieldNumber = 1;
  private int grpId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int GrpId {
    get { return grpId_; }
    set {
      grpId_ = value;
    }
  }

  /// <summary>Field number for the "cardAdded" field.</summary>
  public const int CardAddedFieldNumber = 2;
  private bool cardAdded_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool CardAdded {
    get { return cardAdded_; }
    set {
      cardAdded_ = value;
    }
  }

  /// <summary>Field number for the "setCode" field.</summary>
  public const int SetCodeFieldNumber = 3;
  /// <summary>
  /// Starts as "" rather than null, so the Length checks elsewhere never see null.
  /// </summary>
  private string setCode_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string SetCode {
    get { return setCode_; }
    set {
      // Rejects null with an exception, which keeps the non-null rule that SetCode.Length depends
      // on throughout the class.
      setCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "isGrantedWithDeck" field.</summary>
  public const int IsGrantedWithDeckFieldNumber = 4;
  private bool isGrantedWithDeck_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool IsGrantedWithDeck {
    get { return isGrantedWithDeck_; }
    set {
      isGrantedWithDeck_ = value;
    }
  }

  /// <summary>Field number for the "gems" field.</summary>
  public const int GemsFieldNumber = 5;
  private int gems_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Gems {
    get { return gems_; }
    set {
      gems_ = value;
    }
  }

  /// <summary>Field number for the "vaultProgress" field.</summary>
  public const int VaultProgressFieldNumber = 6;
  private int vaultProgress_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int VaultProgress {
    get { return vaultProgress_; }
    set {
      vaultProgress_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GrantedCard);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GrantedCard other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (GrpId != other.GrpId) return false;
    if (CardAdded != other.CardAdded) return false;
    // Uses string == on SetCode, which compares contents ordinally rather than by reference.
    if (SetCode != other.SetCode) return false;
    if (IsGrantedWithDeck != other.IsGrantedWithDeck) return false;
    if (Gems != other.Gems) return false;
    if (VaultProgress != other.VaultProgress) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Each default-valued field is left out of the hash, matching how Equals and writing treat
    // defaults. For example, a card with only GrpId=5 hashes as 1 ^ 5.GetHashCode().
    if (GrpId != 0) hash ^= GrpId.GetHashCode();
    if (CardAdded != false) hash ^= CardAdded.GetHashCode();
    if (SetCode.Length != 0) hash ^= SetCode.GetHashCode();
    if (IsGrantedWithDeck != false) hash ^= IsGrantedWithDeck.GetHashCode();
    if (Gems != 0) hash ^= Gems.GetHashCode();
    if (VaultProgress != 0) hash ^= VaultProgress.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (GrpId != 0) {
      // Tag 8 is field 1 with wire type 0 (varint), since (1 << 3) | 0 = 8. The others follow the
      // same rule: 16, 32, 40 and 48 are fields 2, 4, 5 and 6 as varints, and 26 is field 3
      // length-delimited.
      output.WriteRawTag(8);
      output.WriteInt32(GrpId);
    }
    if (CardAdded != false) {
      output.WriteRawTag(16);
      output.WriteBool(CardAdded);
    }
    if (SetCode.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(SetCode);
    }
    if (IsGrantedWithDeck != false) {
      output.WriteRawTag(32);
      output.WriteBool(IsGrantedWithDeck);
    }
    if (Gems != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(Gems);
    }
    if (VaultProgress != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(VaultProgress);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (GrpId != 0) {
      // One byte for the tag plus the varint length of the value. For example, GrpId=300 needs 2
      // varint bytes, so this adds 3. A negative int32 is sign-extended and takes 10 bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(GrpId);
    }
    if (CardAdded != false) {
      // A bool is one tag byte plus one varint byte, and true is always 1 byte.
      size += 1 + 1;
    }
    if (SetCode.Length != 0) {
      // ComputeStringSize counts the UTF-8 length prefix plus the UTF-8 bytes. For example, "ABC"
      // gives 1 + 3 = 4, plus 1 tag byte.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(SetCode);
    }
    if (IsGrantedWithDeck != false) {
      size += 1 + 1;
    }
    if (Gems != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Gems);
    }
    if (VaultProgress != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(VaultProgress);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GrantedCard other) {
    if (other == null) {
      return;
    }
    // Only non-default values in other overwrite this message, so merging can never reset a field
    // to 0, false or "".
    if (other.GrpId != 0) {
      GrpId = other.GrpId;
    }
    if (other.CardAdded != false) {
      CardAdded = other.CardAdded;
    }
    if (other.SetCode.Length != 0) {
      SetCode = other.SetCode;
    }
    if (other.IsGrantedWithDeck != false) {
      IsGrantedWithDeck = other.IsGrantedWithDeck;
    }
    if (other.Gems != 0) {
      Gems = other.Gems;
    }
    if (other.VaultProgress != 0) {
      VaultProgress = other.VaultProgress;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // A repeated tag simply overwrites the field, so when a scalar appears more than once the last
    // value read wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognized tags, including a known field number with an unexpected wire type, are
          // kept so that InternalWriteTo can write them back.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          GrpId = input.ReadInt32();
          break;
        }
        case 16: {
          CardAdded = input.ReadBool();
          break;
        }
        case 26: {
          // ReadString decodes UTF-8 and never returns null, so the SetCode setter's null check
          // passes.
          SetCode = input.ReadString();
          break;
        }
        case 32: {
          IsGrantedWithDeck = input.ReadBool();
          break;
        }
        case 40: {
          Gems = input.ReadInt32();
          break;
        }
        case 48: {
          VaultProgress = input.ReadInt32();
          break;
        }
      }
    }
  }

}

#endregion
}
