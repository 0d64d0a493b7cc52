/*
 * Groups five ordered lists of GraphIdNodeId pairs and one string-keyed map of ClientNodeStateMap
 * values into a single protobuf message. The reflection class builds the descriptor after making
 * sure the GraphIdNodeId and ClientNodeStateMap descriptors exist, since this message refers to
 * both types. Reading goes through Parser or MergeFrom(CodedInputStream) into InternalMergeFrom,
 * which routes each tag to its list or map. Writing goes through InternalWriteTo in field order:
 * lists 1 to 5, then the map, then any unknown fields. CalculateSize follows the same order.
 * MergeFrom(HomePageAchievements) appends to the lists and merges the map by key, so it
 * accumulates rather than replaces.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {
#region Descriptor
public static class HomePageAchievementsReflection {
  /// <summary>
  /// Filled once by the static constructor and only read after that.
  /// </summary>
  private static pbr::FileDescriptor descriptor;
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }

  static HomePageAchievementsReflection() {
    // The base64 text is the serialized file descriptor, which FromGeneratedCode parses below and
    // which refers to the two imported files by name.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChpIb21lUGFnZUFjaGlldmVtZW50cy5wcm90bxIcV2l6YXJkcy5BcmVuYS5N",
          "b2RlbHMuTmV0d29yaxoTR3JhcGhJZE5vZGVJZC5wcm90bxoYQ2xpZW50Tm9k",
          "ZVN0YXRlTWFwLnByb3RvIr8EChRIb21lUGFnZUFjaGlldmVtZW50cxI+CglD",
          "bGFpbWFibGUYASADKAsyKy5XaXphcmRzLkFyZW5hLk1vZGVscy5OZXR3b3Jr",
          "LkdyYXBoSWROb2RlSWQSPgoJRmF2b3JpdGVzGAIgAygLMisuV2l6YXJkcy5B",
          "cmVuYS5Nb2RlbHMuTmV0d29yay5HcmFwaElkTm9kZUlkEkQKD0Nsb3NlVG9D",
          "b21wbGV0ZRgDIAMoCzIrLldpemFyZHMuQXJlbmEuTW9kZWxzLk5ldHdvcmsu",
          "R3JhcGhJZE5vZGVJZBJHChJSZWNlbnRseVByb2dyZXNzZWQYBCADKAsyKy5X",
          "aXphcmRzLkFyZW5hLk1vZGVscy5OZXR3b3JrLkdyYXBoSWROb2RlSWQSPQoI",
          "T25lU2hvdHMYBSADKAsyKy5XaXphcmRzLkFyZW5hLk1vZGVscy5OZXR3b3Jr",
          "LkdyYXBoSWROb2RlSWQSagoUU3BhcnNlU3RhdGVzSW50ZXJuYWwYBiADKAsy",
          "TC5XaXphcmRzLkFyZW5hLk1vZGVscy5OZXR3b3JrLkhvbWVQYWdlQWNoaWV2",
          "ZW1lbnRzLlNwYXJzZVN0YXRlc0ludGVybmFsRW50cnkabQoZU3BhcnNlU3Rh",
          "dGVzSW50ZXJuYWxFbnRyeRILCgNrZXkYASABKAkSPwoFdmFsdWUYAiABKAsy",
          "MC5XaXphcmRzLkFyZW5hLk1vZGVscy5OZXR3b3JrLkNsaWVudE5vZGVTdGF0",
          "ZU1hcDoCOAFiBnByb3RvMw=="));
    // Reading the two dependency Descriptor properties runs their static constructors first, so
    // the imported types are built before this file. The dependency order here must match the
    // imports recorded in the descriptor bytes. The trailing array holds the single nested-type
    // slot, given as null.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::SelbeRel.Models.Network.GraphIdNodeIdReflection.Descriptor, global::SelbeRel.Models.Network.ClientNodeStateMapReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.HomePageAchievements), global::SelbeRel.Models.Network.HomePageAchievements.Parser, new[]{ "Claimable", "Favorites", "CloseToComplete", "RecentlyProgressed", "OneShots", "SparseStatesInternal" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, })
        }));
  }
}
#endregion

#region Messages
public sealed class HomePageAchievements : pb::IMessage<HomePageAchievements>, pb::IBufferMessage {
  private static readonly pb::MessageParser<HomePageAchievements> _parser = new pb::MessageParser<HomePageAchievements>(() => new HomePageAchievements());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<HomePageAchievements> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::SelbeRel.Models.Network.HomePageAchievementsReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public HomePageAchievements() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public HomePageAchievements(HomePageAchievements other) : this() {
    // Each list and the map are cloned, so the copy owns separate collections. Changing membership
    // in one instance does not affect the other.
    claimable_ = other.claimable_.Clone();
    favorites_ = other.favorites_.Clone();
    closeToComplete_ = other.closeToComplete_.Clone();
    recentlyProgressed_ = other.recentlyProgressed_.Clone();
    oneShots_ = other.oneShots_.Clone();
    sparseStatesInternal_ = other.sparseStatesInternal_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public HomePageAchievements Clone() {
    return new HomePageAchievements(this);
  }

  /// <summary>Field number for the "Claimable" field.</summary>
  public const int ClaimableFieldNumber = 1;
  /// <summary>
  /// Tag 10 is field 1, length-delimited. The codecs for fields 2 to 5 use 18, 26, 34 and 42, each
  /// (n &lt;&lt; 3) | 2. Each GraphIdNodeId element is written as its own tagged, length-prefixed
  /// message.
  /// </summary>
  private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.GraphIdNodeId> _repeated_claimable_codec
      = pb::FieldCodec.ForMessage(10, global::SelbeRel.Models.Network.GraphIdNodeId.Parser);
  private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.GraphIdNodeId> claimable_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.GraphIdNodeId>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::SelbeRel.Models.Network.GraphIdNodeId> Claimable {
    get { return claimable_; }
  }

  /// <summary>Field number for the "Favorites" field.</summary>
  public const int FavoritesFieldNumber = 2;
  private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.GraphIdNodeId> _repeated_favorites_codec
      = pb::FieldCodec.ForMessage(18, global::SelbeRel.Models.Network.GraphIdNodeId.Parser);
  private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.GraphIdNodeId> favorites_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.GraphIdNodeId>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::SelbeRel.Models.Network.GraphIdNodeId> Favorites {
    get { return favorites_; }
  }

  /// <summary>Field number for the "CloseToComplete" field.</summary>
  public const int CloseToCompleteFieldNumber = 3;
  private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.GraphIdNodeId> _repeated_closeToComplete_codec
      = pb::FieldCodec.ForMessage(26, global::SelbeRel.Models.Network.GraphIdNodeId.Parser);
  private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.GraphIdNodeId> closeToComplete_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.GraphIdNodeId>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::SelbeRel.Models.Network.GraphIdNodeId> CloseToComplete {
    get { return closeToComplete_; }
  }

  /// <summary>Field number for the "RecentlyProgressed" field.</summary>
  public const int RecentlyProgressedFieldNumber = 4;
  private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.GraphIdNodeId> _repeated_recentlyProgressed_codec
      = pb::FieldCodec.ForMessage(34, global::SelbeRel.Models.Network.GraphIdNodeId.Parser);
  private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.GraphIdNodeId> recentlyProgressed_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.GraphIdNodeId>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::SelbeRel.Models.Network.GraphIdNodeId> RecentlyProgressed {
    get { return recentlyProgressed_; }
  }

  /// <summary>Field number for the "OneShots" field.</summary>
  public const int OneShotsFieldNumber = 5;
  private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.GraphIdNodeId> _repeated_oneShots_codec
      = pb::FieldCodec.ForMessage(42, global::SelbeRel.Models.Network.GraphIdNodeId.Parser);
  private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.GraphIdNodeId> oneShots_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.GraphIdNodeId>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::SelbeRel.Models.Network.GraphIdNodeId> OneShots {
    get { return oneShots_; }
  }

  /// <summary>Field number for the "SparseStatesInternal" field.</summary>
  public const int SparseStatesInternalFieldNumber = 6;
  /// <summary>
  /// The map is written as repeated entry messages under tag 50, which is field 6 length-delimited:
  /// (6 &lt;&lt; 3) | 2 = 50. Inside each entry, the key uses tag 10 (field 1, string) and the
  /// value uses tag 18 (field 2, ClientNodeStateMap message).
  /// </summary>
  private static readonly pbc::MapField<string, global::SelbeRel.Models.Network.ClientNodeStateMap>.Codec _map_sparseStatesInternal_codec
      = new pbc::MapField<string, global::SelbeRel.Models.Network.ClientNodeStateMap>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForMessage(18, global::SelbeRel.Models.Network.ClientNodeStateMap.Parser), 50);
  /// <summary>
  /// A MapField keyed by string. It is readonly, so callers change its contents through the
  /// SparseStatesInternal property but cannot replace the map itself.
  /// </summary>
  private readonly pbc::MapField<string, global::SelbeRel.Models.Network.ClientNodeStateMap> sparseStatesInternal_ = new pbc::MapField<string, global::SelbeRel.Models.Network.ClientNodeStateMap>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::MapField<string, global::SelbeRel.Models.Network.ClientNodeStateMap> SparseStatesInternal {
    get { return sparseStatesInternal_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as HomePageAchievements);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(HomePageAchievements other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // List equality is pairwise and order-sensitive, so the same pairs in a different order, or in
    // a different list, make the messages unequal.
    if(!claimable_.Equals(other.claimable_)) return false;
    if(!favorites_.Equals(other.favorites_)) return false;
    if(!closeToComplete_.Equals(other.closeToComplete_)) return false;
    if(!recentlyProgressed_.Equals(other.recentlyProgressed_)) return false;
    if(!oneShots_.Equals(other.oneShots_)) return false;
    // Map equality compares entries by key and value, regardless of insertion order.
    if (!SparseStatesInternal.Equals(other.SparseStatesInternal)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Every collection is folded in with XOR, even when empty. XOR is order-independent, so
    // identical hashes in two different lists cancel out, which is allowed because unequal
    // messages may share a hash.
    hash ^= claimable_.GetHashCode();
    hash ^= favorites_.GetHashCode();
    hash ^= closeToComplete_.GetHashCode();
    hash ^= recentlyProgressed_.GetHashCode();
    hash ^= oneShots_.GetHashCode();
    hash ^= SparseStatesInternal.GetHashCode();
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
    // The write order fixes the byte layout: the lists in field order, then the map, then the
    // preserved unknown fields.
    claimable_.WriteTo(ref output, _repeated_claimable_codec);
    favorites_.WriteTo(ref output, _repeated_favorites_codec);
    closeToComplete_.WriteTo(ref output, _repeated_closeToComplete_codec);
    recentlyProgressed_.WriteTo(ref output, _repeated_recentlyProgressed_codec);
    oneShots_.WriteTo(ref output, _repeated_oneShots_codec);
    // Each key/value pair becomes one tag-50 entry message.
    sparseStatesInternal_.WriteTo(ref output, _map_sparseStatesInternal_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    // Each term uses the same codec as the matching write, so the total equals the number of bytes
    // InternalWriteTo emits.
    size += claimable_.CalculateSize(_repeated_claimable_codec);
    size += favorites_.CalculateSize(_repeated_favorites_codec);
    size += closeToComplete_.CalculateSize(_repeated_closeToComplete_codec);
    size += recentlyProgressed_.CalculateSize(_repeated_recentlyProgressed_codec);
    size += oneShots_.CalculateSize(_repeated_oneShots_codec);
    size += sparseStatesInternal_.CalculateSize(_map_sparseStatesInternal_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(HomePageAchievements other) {
    if (other == null) {
      return;
    }
    // The other message's elements are appended after this list's elements, and duplicates are
    // kept. Merging the same message twice doubles every list.
    claimable_.Add(other.claimable_);
    favorites_.Add(other.favorites_);
    closeToComplete_.Add(other.closeToComplete_);
    recentlyProgressed_.Add(other.recentlyProgressed_);
    oneShots_.Add(other.oneShots_);
    // Map merge copies each entry from other into this map. An existing key has its value replaced
    // rather than merged.
    sparseStatesInternal_.MergeFrom(other.sparseStatesInternal_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Tags outside 10, 18, 26, 34, 42 and 50 are kept in _unknownFields instead of being
          // discarded.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // Each tag-10 occurrence adds one GraphIdNodeId, so list entries may be interleaved with
          // other fields in the stream and still collect in arrival order.
          claimable_.AddEntriesFrom(ref input, _repeated_claimable_codec);
          break;
        }
        case 18: {
          favorites_.AddEntriesFrom(ref input, _repeated_favorites_codec);
          break;
        }
        case 26: {
          closeToComplete_.AddEntriesFrom(ref input, _repeated_closeToComplete_codec);
          break;
        }
        case 34: {
          recentlyProgressed_.AddEntriesFrom(ref input, _repeated_recentlyProgressed_codec);
          break;
        }
        case 42: {
          oneShots_.AddEntriesFrom(ref input, _repeated_oneShots_codec);
          break;
        }
        case 50: {
          // Each tag-50 entry adds one key/value pair. When a key repeats within the input, the
          // later entry's value is the one that remains.
          sparseStatesInternal_.AddEntriesFrom(ref input, _map_sparseStatesInternal_codec);
          break;
        }
      }
    }
  }

}

#endregion
}
