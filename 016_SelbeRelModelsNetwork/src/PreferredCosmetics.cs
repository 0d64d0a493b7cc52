/*
 * Holds four optional nested messages and a list of emote messages, and converts them to and from
 * the protocol buffers wire format. The four single fields stay null until they are set, merged or
 * read, and copying, writing, sizing, hashing and merging each test for null before using them.
 * The emote list is created with the instance, is never null and has no setter. Writing emits
 * fields 1 to 4 in order, then the list, then any unknown fields, and CalculateSize follows the
 * same order and tests. Both merge paths combine nested messages in place and append to the list.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class PreferredCosmetics : pb::IMessage<PreferredCosmetics>, pb::IBufferMessage {
    /// <summary>
    /// One parser serves all callers; its factory creates a new empty instance for each parse.
    /// </summary>
    private static readonly pb::MessageParser<PreferredCosmetics> _parser = new pb::MessageParser<PreferredCosmetics>(() => new PreferredCosmetics());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PreferredCosmetics> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.PreferredCosmeticsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PreferredCosmetics() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PreferredCosmetics(PreferredCosmetics other) : this() {
      // Each present nested message is cloned, so the copy owns its own entries rather than
      // sharing them with the source.
      avatar_ = other.avatar_ != null ? other.avatar_.Clone() : null;
      sleeve_ = other.sleeve_ != null ? other.sleeve_.Clone() : null;
      pet_ = other.pet_ != null ? other.pet_.Clone() : null;
      title_ = other.title_ != null ? other.title_.Clone() : null;
      // emotes_ is readonly, but C# allows assigning it inside a constructor; the clone gives the
      // copy its own list, so adding emotes to one does not change the other.
      emotes_ = other.emotes_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PreferredCosmetics Clone() {
      return new PreferredCosmetics(this);
    }

    /// <summary>Field number for the "Avatar" field.</summary>
    public const int AvatarFieldNumber = 1;
    private global::SelbeRel.Models.Network.CosmeticsAvatarEntry avatar_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SelbeRel.Models.Network.CosmeticsAvatarEntry Avatar {
      get { return avatar_; }
      set {
        avatar_ = value;
      }
    }

    /// <summary>Field number for the "Sleeve" field.</summary>
    public const int SleeveFieldNumber = 2;
    private global::SelbeRel.Models.Network.CosmeticsSleeveEntry sleeve_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SelbeRel.Models.Network.CosmeticsSleeveEntry Sleeve {
      get { return sleeve_; }
      set {
        sleeve_ = value;
      }
    }

    /// <summary>Field number for the "Pet" field.</summary>
    public const int PetFieldNumber = 3;
    private global::SelbeRel.Models.Network.CosmeticPetEntry pet_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SelbeRel.Models.Network.CosmeticPetEntry Pet {
      get { return pet_; }
      set {
        pet_ = value;
      }
    }

    /// <summary>Field number for the "Title" field.</summary>
    public const int TitleFieldNumber = 4;
    private global::SelbeRel.Models.Network.CosmeticTitleEntry title_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SelbeRel.Models.Network.CosmeticTitleEntry Title {
      get { return title_; }
      set {
        title_ = value;
      }
    }

    /// <summary>Field number for the "Emotes" field.</summary>
    public const int EmotesFieldNumber = 5;
    /// <summary>
    /// Tag 42 is field 5 shifted left three bits with wire type 2. The codec writes each emote as
    /// its own tagged, length-prefixed entry and reads entries back through the emote parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.CosmeticEmoteEntry> _repeated_emotes_codec
        = pb::FieldCodec.ForMessage(42, global::SelbeRel.Models.Network.CosmeticEmoteEntry.Parser);
    /// <summary>
    /// Readonly and never null, so callers fill it through Emotes rather than assigning a new list.
    /// </summary>
    private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.CosmeticEmoteEntry> emotes_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.CosmeticEmoteEntry>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::SelbeRel.Models.Network.CosmeticEmoteEntry> Emotes {
      get { return emotes_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PreferredCosmetics);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PreferredCosmetics other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The static object.Equals treats two nulls as equal and one null as unequal, and only
      // otherwise calls the entry type's Equals.
      if (!object.Equals(Avatar, other.Avatar)) return false;
      if (!object.Equals(Sleeve, other.Sleeve)) return false;
      if (!object.Equals(Pet, other.Pet)) return false;
      if (!object.Equals(Title, other.Title)) return false;
      // RepeatedField equality needs the same count and equal elements in the same order, so a
      // reordered emote list is unequal.
      if(!emotes_.Equals(other.emotes_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (avatar_ != null) hash ^= Avatar.GetHashCode();
      if (sleeve_ != null) hash ^= Sleeve.GetHashCode();
      if (pet_ != null) hash ^= Pet.GetHashCode();
      if (title_ != null) hash ^= Title.GetHashCode();
      // The list has no null case, so it is hashed unconditionally, while the four nested fields
      // count only when present.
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
      if (avatar_ != null) {
        // Tags 10, 18, 26 and 34 are fields 1 to 4 shifted left three bits with wire type 2, the
        // length-delimited form used for nested messages.
        output.WriteRawTag(10);
        output.WriteMessage(Avatar);
      }
      if (sleeve_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Sleeve);
      }
      if (pet_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Pet);
      }
      if (title_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Title);
      }
      // An empty list writes nothing; otherwise each emote gets its own tag 42, so three emotes
      // produce three separate tagged entries.
      emotes_.WriteTo(ref output, _repeated_emotes_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (avatar_ != null) {
        // The 1 is the one-byte tag, and ComputeMessageSize adds the length prefix to the nested
        // size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Avatar);
      }
      if (sleeve_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Sleeve);
      }
      if (pet_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Pet);
      }
      if (title_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Title);
      }
      // Adds one tag byte plus a length-prefixed size for each emote, and 0 for an empty list.
      size += emotes_.CalculateSize(_repeated_emotes_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PreferredCosmetics other) {
      if (other == null) {
        return;
      }
      if (other.avatar_ != null) {
        // A null local entry is first created empty so the incoming entry can be merged into it;
        // an entry that is already present is merged into in place, not replaced. Sleeve, Pet and
        // Title follow the same pattern.
        if (avatar_ == null) {
          Avatar = new global::SelbeRel.Models.Network.CosmeticsAvatarEntry();
        }
        Avatar.MergeFrom(other.Avatar);
      }
      if (other.sleeve_ != null) {
        if (sleeve_ == null) {
          Sleeve = new global::SelbeRel.Models.Network.CosmeticsSleeveEntry();
        }
        Sleeve.MergeFrom(other.Sleeve);
      }
      if (other.pet_ != null) {
        if (pet_ == null) {
          Pet = new global::SelbeRel.Models.Network.CosmeticPetEntry();
        }
        Pet.MergeFrom(other.Pet);
      }
      if (other.title_ != null) {
        if (title_ == null) {
          Title = new global::SelbeRel.Models.Network.CosmeticTitleEntry();
        }
        Title.MergeFrom(other.Title);
      }
      // Appends rather than replaces, so merging two instances that hold two emotes each leaves
      // four.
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
            // Unlisted tags are kept as unknown fields instead of being rejected, and are written
            // again after the emotes.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A second field-1 entry in the input merges into the Avatar already read instead of
            // replacing it; the other three nested cases behave the same way.
            if (avatar_ == null) {
              Avatar = new global::SelbeRel.Models.Network.CosmeticsAvatarEntry();
            }
            input.ReadMessage(Avatar);
            break;
          }
          case 18: {
            if (sleeve_ == null) {
              Sleeve = new global::SelbeRel.Models.Network.CosmeticsSleeveEntry();
            }
            input.ReadMessage(Sleeve);
            break;
          }
          case 26: {
            if (pet_ == null) {
              Pet = new global::SelbeRel.Models.Network.CosmeticPetEntry();
            }
            input.ReadMessage(Pet);
            break;
          }
          case 34: {
            if (title_ == null) {
              Title = new global::SelbeRel.Models.Network.CosmeticTitleEntry();
            }
            input.ReadMessage(Title);
            break;
          }
          case 42: {
            // Runs for each tag-42 entry and appends it, so emotes keep their input order even
            // when other fields sit between them.
            emotes_.AddEntriesFrom(ref input, _repeated_emotes_codec);
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
