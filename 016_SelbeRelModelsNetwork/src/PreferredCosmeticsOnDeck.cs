/*
 * Names the preferred avatar, sleeve, pet and title as strings plus a list of emote strings, and
 * converts them to and from the protocol buffers wire format. The four single strings default to
 * empty and reject null, and they are left out of the encoding, the size and the hash when empty.
 * The emote list is created with the instance and written entry by entry. Merging copies only
 * non-empty strings and appends emotes, while parsing assigns each string it reads, so the last
 * occurrence of a field wins. Unrecognized fields are kept and written back after the known ones.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class PreferredCosmeticsOnDeck : pb::IMessage<PreferredCosmeticsOnDeck>, pb::IBufferMessage {
    /// <summary>
    /// One parser serves all callers; its factory creates a new empty instance for each parse.
    /// </summary>
    private static readonly pb::MessageParser<PreferredCosmeticsOnDeck> _parser = new pb::MessageParser<PreferredCosmeticsOnDeck>(() => new PreferredCosmeticsOnDeck());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PreferredCosmeticsOnDeck> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.PreferredCosmeticsOnDeckReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PreferredCosmeticsOnDeck() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PreferredCosmeticsOnDeck(PreferredCosmeticsOnDeck other) : this() {
      // Strings are immutable, so copying the references gives an independent copy; only the list
      // needs Clone.
      avatar_ = other.avatar_;
      sleeve_ = other.sleeve_;
      pet_ = other.pet_;
      title_ = other.title_;
      emotes_ = other.emotes_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PreferredCosmeticsOnDeck Clone() {
      return new PreferredCosmeticsOnDeck(this);
    }

    /// <summary>Field number for the "Avatar" field.</summary>
    public const int AvatarFieldNumber = 1;
    /// <summary>
    /// Starts empty, and the setter rejects null, so the Length checks below never meet null; the
    /// other three strings follow the same rule.
    /// </summary>
    private string avatar_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Avatar {
      get { return avatar_; }
      set {
        avatar_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Sleeve" field.</summary>
    public const int SleeveFieldNumber = 2;
    private string sleeve_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Sleeve {
      get { return sleeve_; }
      set {
        sleeve_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Pet" field.</summary>
    public const int PetFieldNumber = 3;
    private string pet_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Pet {
      get { return pet_; }
      set {
        pet_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Title" field.</summary>
    public const int TitleFieldNumber = 4;
    private string title_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Title {
      get { return title_; }
      set {
        title_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Emotes" field.</summary>
    public const int EmotesFieldNumber = 5;
    /// <summary>
    /// Tag 42 is field 5 shifted left three bits with wire type 2; each emote string is written as
    /// its own tagged, length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_emotes_codec
        = pb::FieldCodec.ForString(42);
    /// <summary>
    /// Readonly and never null; callers change emotes through the Emotes list rather than by
    /// replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<string> emotes_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> Emotes {
      get { return emotes_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PreferredCosmeticsOnDeck);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PreferredCosmeticsOnDeck other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String comparisons are ordinal, so text that differs only in case makes two instances
      // unequal.
      if (Avatar != other.Avatar) return false;
      if (Sleeve != other.Sleeve) return false;
      if (Pet != other.Pet) return false;
      if (Title != other.Title) return false;
      // Needs the same count and equal strings in the same order, so a reordered emote list is
      // unequal.
      if(!emotes_.Equals(other.emotes_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Empty strings are skipped here just as in writing, so a default instance's hash comes only
      // from the starting 1, the empty list and any unknown fields.
      if (Avatar.Length != 0) hash ^= Avatar.GetHashCode();
      if (Sleeve.Length != 0) hash ^= Sleeve.GetHashCode();
      if (Pet.Length != 0) hash ^= Pet.GetHashCode();
      if (Title.Length != 0) hash ^= Title.GetHashCode();
      hash ^= emotes_.GetHashCode();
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
      if (Avatar.Length != 0) {
        // Tags 10, 18, 26 and 34 are fields 1 to 4 shifted left three bits with wire type 2, used
        // for length-delimited strings.
        output.WriteRawTag(10);
        output.WriteString(Avatar);
      }
      if (Sleeve.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Sleeve);
      }
      if (Pet.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Pet);
      }
      if (Title.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Title);
      }
      // An empty list writes nothing; two emotes write two separate tag-42 entries.
      emotes_.WriteTo(ref output, _repeated_emotes_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Avatar.Length != 0) {
        // Counts one tag byte plus the length prefix and the UTF-8 bytes, so a four-character
        // ASCII name costs 1 + 1 + 4 = 6 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Avatar);
      }
      if (Sleeve.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Sleeve);
      }
      if (Pet.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Pet);
      }
      if (Title.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title);
      }
      // Sums the tag, length prefix and bytes of each emote, and adds 0 for an empty list.
      size += emotes_.CalculateSize(_repeated_emotes_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PreferredCosmeticsOnDeck other) {
      if (other == null) {
        return;
      }
      // Only non-empty strings overwrite, so merging cannot blank an Avatar, Sleeve, Pet or Title
      // that is already set.
      if (other.Avatar.Length != 0) {
        Avatar = other.Avatar;
      }
      if (other.Sleeve.Length != 0) {
        Sleeve = other.Sleeve;
      }
      if (other.Pet.Length != 0) {
        Pet = other.Pet;
      }
      if (other.Title.Length != 0) {
        Title = other.Title;
      }
      // Appends, so merging a list holding a into one holding b gives b then a, and duplicates are
      // kept.
      emotes_.Add(other.emotes_);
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
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unlisted tags are stored as unknown fields rather than rejected, and are written
            // back after the emotes.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Each string read goes through the null-checking setter, and a later occurrence of
            // the same field replaces the earlier one.
            Avatar = input.ReadString();
            break;
          }
          case 18: {
            Sleeve = input.ReadString();
            break;
          }
          case 26: {
            Pet = input.ReadString();
            break;
          }
          case 34: {
            Title = input.ReadString();
            break;
          }
          case 42: {
            // Appends one string for each tag-42 entry, keeping input order.
            emotes_.AddEntriesFrom(ref input, _repeated_emotes_codec);
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
