/*
 * Defines two protocol-buffer messages: CosmeticsClient, which carries six lists of cosmetic
 * entries (art styles, avatars, pets, sleeves, emotes and titles), and CPCMessageNodeState, which
 * carries one int32 progress value. Each type reads itself tag by tag in InternalMergeFrom, writes
 * itself in InternalWriteTo and reports its encoded byte count in CalculateSize, and these three
 * must agree on field numbers and tags. Tags a type does not recognise are kept in an
 * unknown-field set and written out again, so such fields pass through unchanged. Equality,
 * hashing, cloning and merging all cover the known fields plus that unknown-field set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  #region Messages
  /// <summary>
  /// Holds six repeated message fields numbered 1 to 6; each list has a static codec bound to its
  /// wire tag, and that same codec is used to read, write and size the list.
  /// </summary>
  public sealed class CosmeticsClient : pb::IMessage<CosmeticsClient>, pb::IBufferMessage {
    /// <summary>
    /// Fields read from the wire that match no case in InternalMergeFrom; it stays null until the
    /// first such field arrives, which is why every use checks for null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Shared parser whose factory makes an empty message that parsing then fills through
    /// InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<CosmeticsClient> _parser = new pb::MessageParser<CosmeticsClient>(() => new CosmeticsClient());
    /// <summary>
    /// Tag 10 is field number 1 shifted left three bits with wire type 2 (length-delimited): 1
    /// &lt;&lt; 3 | 2 = 10. The other list codecs follow the same rule, giving 18, 26, 34, 42 and
    /// 50 for fields 2 to 6.
    /// </summary>
    private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.CosmeticArtStyleEntry> _repeated_artStyles_codec
        = pb::FieldCodec.ForMessage(10, global::SelbeRel.Models.Network.CosmeticArtStyleEntry.Parser);
    /// <summary>
    /// The list fields are created up front and assigned again only in the copy constructor, so the
    /// properties never return null.
    /// </summary>
    private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.CosmeticArtStyleEntry> artStyles_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.CosmeticArtStyleEntry>();
    private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.CosmeticsAvatarEntry> _repeated_avatars_codec
        = pb::FieldCodec.ForMessage(18, global::SelbeRel.Models.Network.CosmeticsAvatarEntry.Parser);
    private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.CosmeticsAvatarEntry> avatars_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.CosmeticsAvatarEntry>();
    private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.CosmeticPetEntry> _repeated_pets_codec
        = pb::FieldCodec.ForMessage(26, global::SelbeRel.Models.Network.CosmeticPetEntry.Parser);
    private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.CosmeticPetEntry> pets_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.CosmeticPetEntry>();
    private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.CosmeticsSleeveEntry> _repeated_sleeves_codec
        = pb::FieldCodec.ForMessage(34, global::SelbeRel.Models.Network.CosmeticsSleeveEntry.Parser);
    private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.CosmeticsSleeveEntry> sleeves_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.CosmeticsSleeveEntry>();
    private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.CosmeticEmoteEntry> _repeated_emotes_codec
        = pb::FieldCodec.ForMessage(42, global::SelbeRel.Models.Network.CosmeticEmoteEntry.Parser);
    private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.CosmeticEmoteEntry> emotes_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.CosmeticEmoteEntry>();
    private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.CosmeticTitleEntry> _repeated_titles_codec
        = pb::FieldCodec.ForMessage(50, global::SelbeRel.Models.Network.CosmeticTitleEntry.Parser);
    private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.CosmeticTitleEntry> titles_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.CosmeticTitleEntry>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CosmeticsClient> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 picks the first message type in this reflection descriptor; the number must match
      // the position of this message in that descriptor.
      get { return global::SelbeRel.Models.Network.CosmeticsClientReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CosmeticsClient() {
    }

    /// <summary>
    /// Each list and the unknown-field set are cloned, so adding to or removing from the copy's
    /// lists leaves the source's lists as they were.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CosmeticsClient(CosmeticsClient other) : this() {
      artStyles_ = other.artStyles_.Clone();
      avatars_ = other.avatars_.Clone();
      pets_ = other.pets_.Clone();
      sleeves_ = other.sleeves_.Clone();
      emotes_ = other.emotes_.Clone();
      titles_ = other.titles_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CosmeticsClient Clone() {
      return new CosmeticsClient(this);
    }

    /// <summary>Field number for the "artStyles" field.</summary>
    public const int ArtStylesFieldNumber = 1;
    /// <summary>
    /// No setter: the list can't be swapped for another, and Add, Clear or indexer assignment on
    /// the returned list change this message directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::SelbeRel.Models.Network.CosmeticArtStyleEntry> ArtStyles {
      get { return artStyles_; }
    }

    /// <summary>Field number for the "avatars" field.</summary>
    public const int AvatarsFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::SelbeRel.Models.Network.CosmeticsAvatarEntry> Avatars {
      get { return avatars_; }
    }

    /// <summary>Field number for the "pets" field.</summary>
    public const int PetsFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::SelbeRel.Models.Network.CosmeticPetEntry> Pets {
      get { return pets_; }
    }

    /// <summary>Field number for the "sleeves" field.</summary>
    public const int SleevesFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::SelbeRel.Models.Network.CosmeticsSleeveEntry> Sleeves {
      get { return sleeves_; }
    }

    /// <summary>Field number for the "emotes" field.</summary>
    public const int EmotesFieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::SelbeRel.Models.Network.CosmeticEmoteEntry> Emotes {
      get { return emotes_; }
    }

    /// <summary>Field number for the "titles" field.</summary>
    public const int TitlesFieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::SelbeRel.Models.Network.CosmeticTitleEntry> Titles {
      get { return titles_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CosmeticsClient);
    }

    /// <summary>
    /// Lists compare element by element in order, so the same entries in a different order make two
    /// messages unequal; unknown fields must match as well.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CosmeticsClient other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!artStyles_.Equals(other.artStyles_)) return false;
      if(!avatars_.Equals(other.avatars_)) return false;
      if(!pets_.Equals(other.pets_)) return false;
      if(!sleeves_.Equals(other.sleeves_)) return false;
      if(!emotes_.Equals(other.emotes_)) return false;
      if(!titles_.Equals(other.titles_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// XORs the hash of each list and of the unknown-field set into a seed of 1; any field added to
    /// Equals must also be added here, or equal messages could hash differently.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= artStyles_.GetHashCode();
      hash ^= avatars_.GetHashCode();
      hash ^= pets_.GetHashCode();
      hash ^= sleeves_.GetHashCode();
      hash ^= emotes_.GetHashCode();
      hash ^= titles_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text, useful for logging and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Entry point for writing; the stream calls back into InternalWriteTo below.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes the lists in field-number order, each element with its own tag and length, then any
    /// unknown fields last; an empty list writes no bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      artStyles_.WriteTo(ref output, _repeated_artStyles_codec);
      avatars_.WriteTo(ref output, _repeated_avatars_codec);
      pets_.WriteTo(ref output, _repeated_pets_codec);
      sleeves_.WriteTo(ref output, _repeated_sleeves_codec);
      emotes_.WriteTo(ref output, _repeated_emotes_codec);
      titles_.WriteTo(ref output, _repeated_titles_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Sums the encoded size of each list, tag bytes included, plus unknown fields; it has to
    /// mirror InternalWriteTo exactly, so a buffer sized from this count holds exactly what is
    /// written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += artStyles_.CalculateSize(_repeated_artStyles_codec);
      size += avatars_.CalculateSize(_repeated_avatars_codec);
      size += pets_.CalculateSize(_repeated_pets_codec);
      size += sleeves_.CalculateSize(_repeated_sleeves_codec);
      size += emotes_.CalculateSize(_repeated_emotes_codec);
      size += titles_.CalculateSize(_repeated_titles_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Appends other's entries after this message's entries instead of replacing them, so merging a
    /// message with two pets into one with three gives five. A null other leaves this message
    /// unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CosmeticsClient other) {
      if (other == null) {
        return;
      }
      artStyles_.Add(other.artStyles_);
      avatars_.Add(other.avatars_);
      pets_.Add(other.pets_);
      sleeves_.Add(other.sleeves_);
      emotes_.Add(other.emotes_);
      titles_.Add(other.titles_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads from the stream into this message, adding to what it already holds; the stream calls
    /// InternalMergeFrom.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed below, including a known field number sent with another wire
            // type, goes into the unknown-field set instead of failing the parse.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Each occurrence of tag 10 adds entries, so entries for one list may arrive
            // interleaved with other fields and still append in arrival order.
            artStyles_.AddEntriesFrom(ref input, _repeated_artStyles_codec);
            break;
          }
          case 18: {
            avatars_.AddEntriesFrom(ref input, _repeated_avatars_codec);
            break;
          }
          case 26: {
            pets_.AddEntriesFrom(ref input, _repeated_pets_codec);
            break;
          }
          case 34: {
            sleeves_.AddEntriesFrom(ref input, _repeated_sleeves_codec);
            break;
          }
          case 42: {
            emotes_.AddEntriesFrom(ref input, _repeated_emotes_codec);
            break;
          }
          case 50: {
            titles_.AddEntriesFrom(ref input, _repeated_titles_codec);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Holds one int32 field, CurrentProgress, field number 1; a value of 0 counts as unset and is
  /// never written, so 0 and absent can't be told apart after a round trip.
  /// </summary>
  public sealed class CPCMessageNodeState : pb::IMessage<CPCMessageNodeState>, pb::IBufferMessage {
    private pb::UnknownFieldSet _unknownFields;

    private static readonly pb::MessageParser<CPCMessageNodeState> _parser = new pb::MessageParser<CPCMessageNodeState>(() => new CPCMessageNodeState());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CPCMessageNodeState> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 of its own reflection descriptor, which is separate from the one CosmeticsClient
      // reads.
      get { return global::SelbeRel.Models.Network.CPCMessageNodeStateReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CPCMessageNodeState() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CPCMessageNodeState(CPCMessageNodeState other) : this() {
      // An int is copied by value, so only the unknown-field set needs a clone call.
      currentProgress_ = other.currentProgress_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CPCMessageNodeState Clone() {
      return new CPCMessageNodeState(this);
    }

    /// <summary>Field number for the "currentProgress" field.</summary>
    public const int CurrentProgressFieldNumber = 1;
    /// <summary>
    /// Any int32 is accepted, negatives included; the setter makes no range check.
    /// </summary>
    private int currentProgress_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrentProgress {
      get { return currentProgress_; }
      set {
        currentProgress_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CPCMessageNodeState);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CPCMessageNodeState other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CurrentProgress != other.CurrentProgress) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Skipping 0 leaves a default message at the seed value 1, in line with 0 being treated as
      // unset elsewhere.
      if (CurrentProgress != 0) hash ^= CurrentProgress.GetHashCode();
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
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 8 is field number 1 with wire type 0 (varint): 1 << 3 | 0 = 8. Zero is skipped, so a
      // default message writes nothing for this field.
      if (CurrentProgress != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CurrentProgress);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CurrentProgress != 0) {
        // One byte for tag 8 plus the varint length: for 300 the varint takes 2 bytes, giving 3 in
        // total; a negative value is sign-extended to 10 bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentProgress);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CPCMessageNodeState other) {
      if (other == null) {
        return;
      }
      // Only a nonzero value overwrites: merging other = 7 into 5 gives 7, but merging other = 0
      // into 5 keeps 5.
      if (other.CurrentProgress != 0) {
        CurrentProgress = other.CurrentProgress;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // A later occurrence of tag 8 overwrites an earlier one, so the last value in the
            // stream wins.
            CurrentProgress = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  #endregion
}

#endregion Designer generated code
