/*
 * Holds one inventory snapshot as a protobuf message: a sequence number, a list of change records,
 * integer balances for gems, gold, vault progress, track position and four wildcard counts, two
 * string-to-int maps, booster stacks, a list of prize-wall strings and an optional cosmetics
 * sub-message. Parsing runs from Parser through MergeFrom into InternalMergeFrom, which dispatches
 * on each wire tag. Writing runs from WriteTo into InternalWriteTo, and CalculateSize must count
 * exactly the bytes InternalWriteTo emits. Fields with unrecognized tags are kept in
 * _unknownFields so they survive a read-modify-write round trip. Vouchers and PrizeWallsUnlocked
 * are copying views over VouchersInternal and PrizeWallsUnlockedInternal.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using System.Linq;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {
#region Messages
public sealed class InventoryInfo : pb::IMessage<InventoryInfo>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory gives each parse a fresh empty instance, which is then filled by
  /// merging the input into it.
  /// </summary>
  private static readonly pb::MessageParser<InventoryInfo> _parser = new pb::MessageParser<InventoryInfo>(() => new InventoryInfo());
  /// <summary>
  /// Stays null until a field with an unrecognized tag is read or merged in; equality, hashing,
  /// sizing and writing all handle the null case.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<InventoryInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Resolves to the first message type in this file's reflection descriptor, so this class must
    // stay at that position there.
    get { return InventoryInfoReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public InventoryInfo() {
  }

  /// <summary>
  /// Copies scalars by value and clones the repeated fields and maps. The cosmetics sub-message is
  /// cloned only when present, so later edits to the copy's collections do not reach the original.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public InventoryInfo(InventoryInfo other) : this() {
    seqId_ = other.seqId_;
    changes_ = other.changes_.Clone();
    gems_ = other.gems_;
    gold_ = other.gold_;
    totalVaultProgress_ = other.totalVaultProgress_;
    wcTrackPosition_ = other.wcTrackPosition_;
    wildCardCommons_ = other.wildCardCommons_;
    wildCardUnCommons_ = other.wildCardUnCommons_;
    wildCardRares_ = other.wildCardRares_;
    wildCardMythics_ = other.wildCardMythics_;
    customTokens_ = other.customTokens_.Clone();
    boosters_ = other.boosters_.Clone();
    vouchersInternal_ = other.vouchersInternal_.Clone();
    prizeWallsUnlockedInternal_ = other.prizeWallsUnlockedInternal_.Clone();
    cosmetics_ = other.cosmetics_ != null ? other.cosmetics_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public InventoryInfo Clone() {
    // Delegates to the copy constructor, so the result is independent of this instance in the same
    // way.
    return new InventoryInfo(this);
  }

  /// <summary>Field number for the "seqId" field.</summary>
  public const int SeqIdFieldNumber = 1;
  /// <summary>
  /// In proto3 a value of 0 is the default and is treated as absent on the wire.
  /// </summary>
  private int seqId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int SeqId {
    get { return seqId_; }
    set {
      seqId_ = value;
    }
  }

  /// <summary>Field number for the "changes" field.</summary>
  public const int ChangesFieldNumber = 2;
  /// <summary>
  /// Tag 18 is field 2 with wire type 2, length-delimited: (2 &lt;&lt; 3) | 2 = 18. Each change is
  /// written as its own tagged, length-prefixed entry.
  /// </summary>
  private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.InventoryChange> _repeated_changes_codec
      = pb::FieldCodec.ForMessage(18, global::SelbeRel.Models.Network.InventoryChange.Parser);
  /// <summary>
  /// Readonly, so the list can be changed in place but never replaced; Changes has no setter.
  /// </summary>
  private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.InventoryChange> changes_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.InventoryChange>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::SelbeRel.Models.Network.InventoryChange> Changes {
    get { return changes_; }
  }

  /// <summary>Field number for the "gems" field.</summary>
  public const int GemsFieldNumber = 3;
  private int gems_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Gems {
    get { return gems_; }
    set {
      gems_ = value;
    }
  }

  /// <summary>Field number for the "gold" field.</summary>
  public const int GoldFieldNumber = 4;
  private int gold_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Gold {
    get { return gold_; }
    set {
      gold_ = value;
    }
  }

  /// <summary>Field number for the "totalVaultProgress" field.</summary>
  public const int TotalVaultProgressFieldNumber = 5;
  private int totalVaultProgress_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TotalVaultProgress {
    get { return totalVaultProgress_; }
    set {
      totalVaultProgress_ = value;
    }
  }

  /// <summary>Field number for the "wcTrackPosition" field.</summary>
  public const int WcTrackPositionFieldNumber = 6;
  private int wcTrackPosition_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int WcTrackPosition {
    get { return wcTrackPosition_; }
    set {
      wcTrackPosition_ = value;
    }
  }

  /// <summary>Field number for the "wildCardCommons" field.</summary>
  public const int WildCardCommonsFieldNumber = 7;
  private int wildCardCommons_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int WildCardCommons {
    get { return wildCardCommons_; }
    set {
      wildCardCommons_ = value;
    }
  }

  /// <summary>Field number for the "wildCardUnCommons" field.</summary>
  public const int WildCardUnCommonsFieldNumber = 8;
  private int wildCardUnCommons_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int WildCardUnCommons {
    get { return wildCardUnCommons_; }
    set {
      wildCardUnCommons_ = value;
    }
  }

  /// <summary>Field number for the "wildCardRares" field.</summary>
  public const int WildCardRaresFieldNumber = 9;
  private int wildCardRares_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int WildCardRares {
    get { return wildCardRares_; }
    set {
      wildCardRares_ = value;
    }
  }

  /// <summary>Field number for the "wildCardMythics" field.</summary>
  public const int WildCardMythicsFieldNumber = 10;
  private int wildCardMythics_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int WildCardMythics {
    get { return wildCardMythics_; }
    set {
      wildCardMythics_ = value;
    }
  }

  /// <summary>Field number for the "customTokens" field.</summary>
  public const int CustomTokensFieldNumber = 11;
  /// <summary>
  /// Each map entry is encoded as a small message under tag 90, which is (11 &lt;&lt; 3) | 2.
  /// Inside an entry, the string key uses tag 10 (field 1, length-delimited) and the int value uses
  /// tag 16 (field 2, varint), with 0 as its default.
  /// </summary>
  private static readonly pbc::MapField<string, int>.Codec _map_customTokens_codec
      = new pbc::MapField<string, int>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForInt32(16, 0), 90);
  private readonly pbc::MapField<string, int> customTokens_ = new pbc::MapField<string, int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::MapField<string, int> CustomTokens {
    get { return customTokens_; }
  }

  /// <summary>Field number for the "boosters" field.</summary>
  public const int BoostersFieldNumber = 12;
  /// <summary>
  /// Tag 98 is (12 &lt;&lt; 3) | 2, so each booster stack goes out as a separate length-delimited
  /// entry.
  /// </summary>
  private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.BoosterStack> _repeated_boosters_codec
      = pb::FieldCodec.ForMessage(98, global::SelbeRel.Models.Network.BoosterStack.Parser);
  private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.BoosterStack> boosters_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.BoosterStack>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::SelbeRel.Models.Network.BoosterStack> Boosters {
    get { return boosters_; }
  }

  /// <summary>Field number for the "vouchersInternal" field.</summary>
  public const int VouchersInternalFieldNumber = 13;
  /// <summary>
  /// Uses the same entry layout as customTokens, under the outer tag 106, which is (13 &lt;&lt; 3)
  /// | 2.
  /// </summary>
  private static readonly pbc::MapField<string, int>.Codec _map_vouchersInternal_codec
      = new pbc::MapField<string, int>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForInt32(16, 0), 106);
  private readonly pbc::MapField<string, int> vouchersInternal_ = new pbc::MapField<string, int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::MapField<string, int> VouchersInternal {
    get { return vouchersInternal_; }
  }

  /// <summary>Field number for the "prizeWallsUnlockedInternal" field.</summary>
  public const int PrizeWallsUnlockedInternalFieldNumber = 14;
  /// <summary>
  /// Tag 114 is (14 &lt;&lt; 3) | 2, and each string is written as its own tagged entry.
  /// </summary>
  private static readonly pb::FieldCodec<string> _repeated_prizeWallsUnlockedInternal_codec
      = pb::FieldCodec.ForString(114);
  private readonly pbc::RepeatedField<string> prizeWallsUnlockedInternal_ = new pbc::RepeatedField<string>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<string> PrizeWallsUnlockedInternal {
    get { return prizeWallsUnlockedInternal_; }
  }

  /// <summary>Field number for the "cosmetics" field.</summary>
  public const int CosmeticsFieldNumber = 15;
  /// <summary>
  /// Null means absent. Presence is tracked by reference rather than by value, so an empty
  /// CosmeticsClient is still written.
  /// </summary>
  private global::SelbeRel.Models.Network.CosmeticsClient cosmetics_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::SelbeRel.Models.Network.CosmeticsClient Cosmetics {
    get { return cosmetics_; }
    set {
      cosmetics_ = value;
    }
  }

  /// <summary>
  /// The as cast turns any argument that is not an InventoryInfo into null, which the typed
  /// overload answers with false.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as InventoryInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(InventoryInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares field by field. Collections compare by content through their own Equals, and
    // unknown fields also take part in equality.
    if (SeqId != other.SeqId) return false;
    if(!changes_.Equals(other.changes_)) return false;
    if (Gems != other.Gems) return false;
    if (Gold != other.Gold) return false;
    if (TotalVaultProgress != other.TotalVaultProgress) return false;
    if (WcTrackPosition != other.WcTrackPosition) return false;
    if (WildCardCommons != other.WildCardCommons) return false;
    if (WildCardUnCommons != other.WildCardUnCommons) return false;
    if (WildCardRares != other.WildCardRares) return false;
    if (WildCardMythics != other.WildCardMythics) return false;
    if (!CustomTokens.Equals(other.CustomTokens)) return false;
    if(!boosters_.Equals(other.boosters_)) return false;
    if (!VouchersInternal.Equals(other.VouchersInternal)) return false;
    if(!prizeWallsUnlockedInternal_.Equals(other.prizeWallsUnlockedInternal_)) return false;
    // object.Equals treats two null cosmetics as equal, and a null against a non-null as
    // different.
    if (!object.Equals(Cosmetics, other.Cosmetics)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // XORs the field hashes together. Zero scalars are skipped, so an unset field and an explicit
    // 0 hash the same, in line with Equals.
    int hash = 1;
    if (SeqId != 0) hash ^= SeqId.GetHashCode();
    hash ^= changes_.GetHashCode();
    if (Gems != 0) hash ^= Gems.GetHashCode();
    if (Gold != 0) hash ^= Gold.GetHashCode();
    if (TotalVaultProgress != 0) hash ^= TotalVaultProgress.GetHashCode();
    if (WcTrackPosition != 0) hash ^= WcTrackPosition.GetHashCode();
    if (WildCardCommons != 0) hash ^= WildCardCommons.GetHashCode();
    if (WildCardUnCommons != 0) hash ^= WildCardUnCommons.GetHashCode();
    if (WildCardRares != 0) hash ^= WildCardRares.GetHashCode();
    if (WildCardMythics != 0) hash ^= WildCardMythics.GetHashCode();
    hash ^= CustomTokens.GetHashCode();
    hash ^= boosters_.GetHashCode();
    hash ^= VouchersInternal.GetHashCode();
    hash ^= prizeWallsUnlockedInternal_.GetHashCode();
    if (cosmetics_ != null) hash ^= Cosmetics.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage routes into InternalWriteTo.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Scalars equal to 0 are omitted, as proto3 does for defaults. The single tag byte is (field
    // << 3) | 0, for example 8 for field 1 and 80 for field 10, and fields go out in field-number
    // order.
    if (SeqId != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(SeqId);
    }
    // Writes nothing when the list is empty; the codec supplies each element's tag and length.
    changes_.WriteTo(ref output, _repeated_changes_codec);
    if (Gems != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Gems);
    }
    if (Gold != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(Gold);
    }
    if (TotalVaultProgress != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(TotalVaultProgress);
    }
    if (WcTrackPosition != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(WcTrackPosition);
    }
    if (WildCardCommons != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(WildCardCommons);
    }
    if (WildCardUnCommons != 0) {
      output.WriteRawTag(64);
      output.WriteInt32(WildCardUnCommons);
    }
    if (WildCardRares != 0) {
      output.WriteRawTag(72);
      output.WriteInt32(WildCardRares);
    }
    if (WildCardMythics != 0) {
      output.WriteRawTag(80);
      output.WriteInt32(WildCardMythics);
    }
    customTokens_.WriteTo(ref output, _map_customTokens_codec);
    boosters_.WriteTo(ref output, _repeated_boosters_codec);
    vouchersInternal_.WriteTo(ref output, _map_vouchersInternal_codec);
    prizeWallsUnlockedInternal_.WriteTo(ref output, _repeated_prizeWallsUnlockedInternal_codec);
    if (cosmetics_ != null) {
      // Tag 122 is (15 << 3) | 2, and WriteMessage prefixes the sub-message with its length.
      output.WriteRawTag(122);
      output.WriteMessage(Cosmetics);
    }
    // Unknown fields are written after all known ones, so reparsing the output restores them.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must mirror InternalWriteTo field by field, because the length prefix written for this
    // message when it is nested in another comes from this total.
    int size = 0;
    if (SeqId != 0) {
      // Every tag in this message is below 128 and fits in one byte, hence the 1. For example,
      // Gold = 300 needs a two-byte varint, adding 3 bytes. A negative int32 takes 10 bytes as a
      // varint.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeqId);
    }
    // Repeated fields and maps count their own tags and length prefixes through the same codecs
    // used for writing.
    size += changes_.CalculateSize(_repeated_changes_codec);
    if (Gems != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Gems);
    }
    if (Gold != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Gold);
    }
    if (TotalVaultProgress != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalVaultProgress);
    }
    if (WcTrackPosition != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(WcTrackPosition);
    }
    if (WildCardCommons != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(WildCardCommons);
    }
    if (WildCardUnCommons != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(WildCardUnCommons);
    }
    if (WildCardRares != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(WildCardRares);
    }
    if (WildCardMythics != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(WildCardMythics);
    }
    size += customTokens_.CalculateSize(_map_customTokens_codec);
    size += boosters_.CalculateSize(_repeated_boosters_codec);
    size += vouchersInternal_.CalculateSize(_map_vouchersInternal_codec);
    size += prizeWallsUnlockedInternal_.CalculateSize(_repeated_prizeWallsUnlockedInternal_codec);
    if (cosmetics_ != null) {
      // ComputeMessageSize includes the length prefix as well as the sub-message's bytes.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Cosmetics);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(InventoryInfo other) {
    // A null argument leaves this instance unchanged.
    if (other == null) {
      return;
    }
    // A 0 in other cannot be told apart from unset, so it never overwrites a nonzero value here.
    if (other.SeqId != 0) {
      SeqId = other.SeqId;
    }
    // Repeated fields are appended, not replaced; merging the same source twice duplicates its
    // entries.
    changes_.Add(other.changes_);
    if (other.Gems != 0) {
      Gems = other.Gems;
    }
    if (other.Gold != 0) {
      Gold = other.Gold;
    }
    if (other.TotalVaultProgress != 0) {
      TotalVaultProgress = other.TotalVaultProgress;
    }
    if (other.WcTrackPosition != 0) {
      WcTrackPosition = other.WcTrackPosition;
    }
    if (other.WildCardCommons != 0) {
      WildCardCommons = other.WildCardCommons;
    }
    if (other.WildCardUnCommons != 0) {
      WildCardUnCommons = other.WildCardUnCommons;
    }
    if (other.WildCardRares != 0) {
      WildCardRares = other.WildCardRares;
    }
    if (other.WildCardMythics != 0) {
      WildCardMythics = other.WildCardMythics;
    }
    customTokens_.Add(other.customTokens_);
    boosters_.Add(other.boosters_);
    vouchersInternal_.Add(other.vouchersInternal_);
    prizeWallsUnlockedInternal_.Add(other.prizeWallsUnlockedInternal_);
    // Cosmetics is merged recursively into the existing instance rather than replaced, and an
    // empty instance is created first when this side has none.
    if (other.cosmetics_ != null) {
      if (cosmetics_ == null) {
        Cosmetics = new global::SelbeRel.Models.Network.CosmeticsClient();
      }
      Cosmetics.MergeFrom(other.Cosmetics);
    }
    // Unknown fields from both sides are combined.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage drives InternalMergeFrom. Reading into an instance that already holds data
    // merges into it rather than resetting it.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length-limited message, which
    // ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Unrecognized tags are stored rather than rejected, including a known field number that
          // arrives with a different wire type.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // A later occurrence of the same scalar field overwrites the earlier one.
          SeqId = input.ReadInt32();
          break;
        }
        case 18: {
          // Each occurrence of tag 18 appends one more change to the list.
          changes_.AddEntriesFrom(ref input, _repeated_changes_codec);
          break;
        }
        case 24: {
          Gems = input.ReadInt32();
          break;
        }
        case 32: {
          Gold = input.ReadInt32();
          break;
        }
        case 40: {
          TotalVaultProgress = input.ReadInt32();
          break;
        }
        case 48: {
          WcTrackPosition = input.ReadInt32();
          break;
        }
        case 56: {
          WildCardCommons = input.ReadInt32();
          break;
        }
        case 64: {
          WildCardUnCommons = input.ReadInt32();
          break;
        }
        case 72: {
          WildCardRares = input.ReadInt32();
          break;
        }
        case 80: {
          WildCardMythics = input.ReadInt32();
          break;
        }
        case 90: {
          customTokens_.AddEntriesFrom(ref input, _map_customTokens_codec);
          break;
        }
        case 98: {
          boosters_.AddEntriesFrom(ref input, _repeated_boosters_codec);
          break;
        }
        case 106: {
          vouchersInternal_.AddEntriesFrom(ref input, _map_vouchersInternal_codec);
          break;
        }
        case 114: {
          prizeWallsUnlockedInternal_.AddEntriesFrom(ref input, _repeated_prizeWallsUnlockedInternal_codec);
          break;
        }
        case 122: {
          if (cosmetics_ == null) {
            // Repeated occurrences of field 15 merge into the same instance instead of replacing
            // it.
            Cosmetics = new global::SelbeRel.Models.Network.CosmeticsClient();
          }
          input.ReadMessage(Cosmetics);
          break;
        }
      }
    }
  }

  /// <summary>
  /// Parses each string key of VouchersInternal as a Guid and builds a new Dictionary on every get,
  /// so changes to the returned dictionary do not reach the message. Guid.Parse throws
  /// FormatException for any key that is not a Guid string.
  /// </summary>
  public scg::Dictionary<global::System.Guid, int> Vouchers {
    get {
      return this.VouchersInternal.ToDictionary(pair => System.Guid.Parse(pair.Key), pair => pair.Value);
    }
    set {
      // Replaces all entries: clears first, then stores each key in the "D" format, 32 hex digits
      // in hyphen-separated groups.
      this.VouchersInternal.Clear();
      foreach (global::System.Collections.Generic.KeyValuePair<global::System.Guid, int> keyValuePair in value)
      {
        this.VouchersInternal[keyValuePair.Key.ToString("D")] = keyValuePair.Value;
      }
    }
  }

  /// <summary>
  /// Returns a new set on each get, so duplicate strings in the list collapse and edits to the set
  /// do not reach the message.
  /// </summary>
  public scg::HashSet<string> PrizeWallsUnlocked {
    get {
      return new scg::HashSet<string>(this.PrizeWallsUnlockedInternal);
    }
    set {
      // Replaces the list contents with the set's items, in the set's enumeration order.
      this.PrizeWallsUnlockedInternal.Clear();
      foreach (global::System.String item in value)
      {
        this.PrizeWallsUnlockedInternal.Add(item);
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
