/*
 * Holds a protocol buffer message summarizing a deck: strings for id, mana, name and description,
 * a repeated list of DeckAttribute messages, two optional uint values and an optional string
 * carried as wrapper types, three flags and a nested PreferredCosmeticsOnDeck message. Parsing
 * goes through Parser or MergeFrom(CodedInputStream) into InternalMergeFrom, which dispatches on
 * each wire tag. Serializing goes through WriteTo into InternalWriteTo, and CalculateSize has to
 * match it byte for byte. DeckId and NetDeckFolderId are Guid views over stored strings, so only
 * those strings travel on the wire and take part in equality, while tags that are not recognized
 * are kept in _unknownFields and written back out.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

#region Messages

namespace SelbeRel.Models.Network
{
    public sealed class DeckSummaryV3 : pb::IMessage<DeckSummaryV3>, pb::IBufferMessage
    {
        /// <summary>
        /// The factory builds each parsed instance through the public constructor, so parsed
        /// messages also start with a non-null PreferredCosmetics before any bytes are merged in.
        /// </summary>
        private static readonly pb::MessageParser<DeckSummaryV3> _parser = new pb::MessageParser<DeckSummaryV3>(() => new DeckSummaryV3());
        /// <summary>
        /// Stays null until an unrecognized tag is read; it is carried through cloning, equality,
        /// hashing, size and writing so a parse-then-write round trip keeps those bytes.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pb::MessageParser<DeckSummaryV3> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor {
            // Index 0 ties this type to the first message type registered in
            // DeckSummaryV3Reflection; reordering messages there would hand back the wrong
            // descriptor.
            get { return DeckSummaryV3Reflection.Descriptor.MessageTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public DeckSummaryV3()
        {
            OnConstruction();
        }

        /// <summary>
        /// Runs from every constructor, including the copy constructor, so a fresh instance has an
        /// empty cosmetics message rather than null and will write field 9 (tag 74 plus a zero
        /// length, two bytes) unless it is set to null.
        /// </summary>
        private void OnConstruction()
        {
            PreferredCosmetics = new global::SelbeRel.Models.Network.PreferredCosmeticsOnDeck();
        }

        /// <summary>
        /// Starts from this() and then overwrites every field, so the empty cosmetics object made
        /// by OnConstruction is replaced by the clone of other's value, or by null when other has
        /// none.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public DeckSummaryV3(DeckSummaryV3 other) : this()
        {
            deckIdInternal_ = other.deckIdInternal_;
            mana_ = other.mana_;
            name_ = other.name_;
            // The list is cloned rather than shared, so adding or removing attributes on the copy
            // leaves other's list unchanged.
            attributes_ = other.attributes_.Clone();
            description_ = other.description_;
            DeckTileId = other.DeckTileId;
            DeckArtId = other.DeckArtId;
            isCompanionValid_ = other.isCompanionValid_;
            preferredCosmetics_ = other.preferredCosmetics_ != null ? other.preferredCosmetics_.Clone() : null;
            NetDeckFolderIdInternal = other.NetDeckFolderIdInternal;
            isNetDeck_ = other.isNetDeck_;
            checkInbox_ = other.checkInbox_;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public DeckSummaryV3 Clone()
        {
            return new DeckSummaryV3(this);
        }

        /// <summary>Field number for the "DeckIdInternal" field.</summary>
        public const int DeckIdInternalFieldNumber = 1;
        /// <summary>
        /// Never null: the setter rejects null, and the empty string is the default that
        /// InternalWriteTo skips.
        /// </summary>
        private string deckIdInternal_ = "";
        [global::System.Diagnostics.DebuggerNonUserCode]
        public string DeckIdInternal {
            get { return deckIdInternal_; }
            set {
                deckIdInternal_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>
        /// A Guid view over DeckIdInternal that is not stored separately; any text that
        /// Guid.TryParse rejects, including the empty default, reads back as Guid.Empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::System.Guid DeckId {
            get {
                global::System.Guid outguid;
                if (!global::System.Guid.TryParse(DeckIdInternal, out outguid))
                {
                    return global::System.Guid.Empty;
                }
                return outguid;
            }
            // The "D" format writes 36 characters with hyphens, so assigning Guid.Empty stores a
            // non-empty string that is then serialized, whereas the empty default is not.
            set { DeckIdInternal = value.ToString("D"); }
        }

        /// <summary>Field number for the "Mana" field.</summary>
        public const int ManaFieldNumber = 2;
        private string mana_ = "";
        [global::System.Diagnostics.DebuggerNonUserCode]
        public string Mana {
            get { return mana_; }
            set {
                mana_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>Field number for the "Name" field.</summary>
        public const int NameFieldNumber = 3;
        private string name_ = "";
        [global::System.Diagnostics.DebuggerNonUserCode]
        public string Name {
            get { return name_; }
            set {
                name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>Field number for the "Attributes" field.</summary>
        public const int AttributesFieldNumber = 4;
        /// <summary>
        /// 34 is field 4 with the length-delimited wire type (4 &lt;&lt; 3 | 2); every attribute is
        /// written as its own tagged entry.
        /// </summary>
        private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.DeckAttribute> _repeated_attributes_codec
            = pb::FieldCodec.ForMessage(34, global::SelbeRel.Models.Network.DeckAttribute.Parser);
        private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.DeckAttribute> attributes_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.DeckAttribute>();
        [global::System.Diagnostics.DebuggerNonUserCode]
        public pbc::RepeatedField<global::SelbeRel.Models.Network.DeckAttribute> Attributes {
            get { return attributes_; }
        }

        /// <summary>Field number for the "Description" field.</summary>
        public const int DescriptionFieldNumber = 5;
        private string description_ = "";
        [global::System.Diagnostics.DebuggerNonUserCode]
        public string Description {
            get { return description_; }
            set {
                description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>Field number for the "DeckTileId" field.</summary>
        public const int DeckTileIdFieldNumber = 6;
        /// <summary>
        /// 50 is field 6 with the length-delimited wire type, because the value is wrapped in a
        /// nested message; this lets null (absent) be told apart from an explicit 0.
        /// </summary>
        private static readonly pb::FieldCodec<uint?> _single_deckTileId_codec = pb::FieldCodec.ForStructWrapper<uint>(50);
        private uint? deckTileId_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint? DeckTileId {
            get { return deckTileId_; }
            set {
                deckTileId_ = value;
            }
        }

        /// <summary>Field number for the "DeckArtId" field.</summary>
        public const int DeckArtIdFieldNumber = 7;
        /// <summary>
        /// Same wrapper scheme as DeckTileId, on field 7 (7 &lt;&lt; 3 | 2 = 58).
        /// </summary>
        private static readonly pb::FieldCodec<uint?> _single_deckArtId_codec = pb::FieldCodec.ForStructWrapper<uint>(58);
        private uint? deckArtId_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint? DeckArtId {
            get { return deckArtId_; }
            set {
                deckArtId_ = value;
            }
        }

        /// <summary>Field number for the "IsCompanionValid" field.</summary>
        public const int IsCompanionValidFieldNumber = 8;
        private bool isCompanionValid_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool IsCompanionValid {
            get { return isCompanionValid_; }
            set {
                isCompanionValid_ = value;
            }
        }

        /// <summary>Field number for the "PreferredCosmetics" field.</summary>
        public const int PreferredCosmeticsFieldNumber = 9;
        /// <summary>
        /// Unlike the string fields, the setter accepts null; null means the field is neither
        /// written nor counted in the hash.
        /// </summary>
        private global::SelbeRel.Models.Network.PreferredCosmeticsOnDeck preferredCosmetics_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::SelbeRel.Models.Network.PreferredCosmeticsOnDeck PreferredCosmetics {
            get { return preferredCosmetics_; }
            set {
                preferredCosmetics_ = value;
            }
        }

        /// <summary>Field number for the "NetDeckFolderIdInternal" field.</summary>
        public const int NetDeckFolderIdInternalFieldNumber = 10;
        /// <summary>
        /// 82 is field 10 as a length-delimited string wrapper, so null (absent) and "" (present
        /// but empty) are encoded differently.
        /// </summary>
        private static readonly pb::FieldCodec<string> _single_netDeckFolderIdInternal_codec = pb::FieldCodec.ForClassWrapper<string>(82);
        private string netDeckFolderIdInternal_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public string NetDeckFolderIdInternal {
            get { return netDeckFolderIdInternal_; }
            set {
                netDeckFolderIdInternal_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::System.Guid? NetDeckFolderId {
            get {
                if (string.IsNullOrEmpty(NetDeckFolderIdInternal))
                {
                    return null;
                }
                else
                {
                    global::System.Guid outguid;
                    if (!global::System.Guid.TryParse(NetDeckFolderIdInternal, out outguid))
                    {
                        return null;
                    }
                    return outguid;
                }
            }
            set
            {
                // Assigning null clears the stored string, which drops field 10 from the output;
                // any Guid, Guid.Empty included, is stored as 36-character "D" text.
                NetDeckFolderIdInternal = value.HasValue ? value.GetValueOrDefault().ToString("D") : null;
            }
        }

        /// <summary>Field number for the "IsNetDeck" field.</summary>
        public const int IsNetDeckFieldNumber = 11;
        private bool isNetDeck_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool IsNetDeck {
            get { return isNetDeck_; }
            set {
                isNetDeck_ = value;
            }
        }

        /// <summary>Field number for the "CheckInbox" field.</summary>
        public const int CheckInboxFieldNumber = 12;
        private bool checkInbox_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool CheckInbox {
            get { return checkInbox_; }
            set {
                checkInbox_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
            // Uses the as-cast so that any object of another type reaches the typed overload as
            // null and compares unequal.
            return Equals(other as DeckSummaryV3);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(DeckSummaryV3 other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Compares the stored strings, not parsed Guids: the same id written in upper case and
            // in lower case gives equal DeckId values but makes Equals return false.
            if (DeckIdInternal != other.DeckIdInternal) return false;
            if (Mana != other.Mana) return false;
            if (Name != other.Name) return false;
            // RepeatedField equality compares element by element in order, so the same attributes
            // in a different order are unequal.
            if(!attributes_.Equals(other.attributes_)) return false;
            if (Description != other.Description) return false;
            if (DeckTileId != other.DeckTileId) return false;
            if (DeckArtId != other.DeckArtId) return false;
            if (IsCompanionValid != other.IsCompanionValid) return false;
            if (!object.Equals(PreferredCosmetics, other.PreferredCosmetics)) return false;
            // String inequality here treats null and "" as different, which matches the wire,
            // where only a non-null value is written.
            if (NetDeckFolderIdInternal != other.NetDeckFolderIdInternal) return false;
            if (IsNetDeck != other.IsNetDeck) return false;
            if (CheckInbox != other.CheckInbox) return false;
            // Messages that match on every known field still differ when one carries unknown
            // fields the other lacks.
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
            // Default values are skipped, so equal messages (which by Equals share the same
            // defaults) always produce the same hash.
            int hash = 1;
            if (DeckIdInternal.Length != 0) hash ^= DeckIdInternal.GetHashCode();
            if (Mana.Length != 0) hash ^= Mana.GetHashCode();
            if (Name.Length != 0) hash ^= Name.GetHashCode();
            hash ^= attributes_.GetHashCode();
            if (Description.Length != 0) hash ^= Description.GetHashCode();
            if (deckTileId_ != null) hash ^= DeckTileId.GetHashCode();
            if (deckArtId_ != null) hash ^= DeckArtId.GetHashCode();
            if (IsCompanionValid != false) hash ^= IsCompanionValid.GetHashCode();
            if (preferredCosmetics_ != null) hash ^= PreferredCosmetics.GetHashCode();
            if (netDeckFolderIdInternal_ != null) hash ^= NetDeckFolderIdInternal.GetHashCode();
            if (IsNetDeck != false) hash ^= IsNetDeck.GetHashCode();
            if (CheckInbox != false) hash ^= CheckInbox.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
            // Renders the message as JSON for diagnostics; the Guid properties do not appear
            // separately, only the internal strings.
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output)
        {
            // Goes through the buffer-based path, which calls InternalWriteTo below.
            output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
            // Fields are written in ascending field-number order, and proto3 defaults (empty
            // string, false) are left out; each tag is the field number shifted left by 3 and ORed
            // with the wire type, for example 10 = 1 << 3 | 2.
            if (DeckIdInternal.Length != 0) {
                output.WriteRawTag(10);
                output.WriteString(DeckIdInternal);
            }
            if (Mana.Length != 0) {
                output.WriteRawTag(18);
                output.WriteString(Mana);
            }
            if (Name.Length != 0) {
                output.WriteRawTag(26);
                output.WriteString(Name);
            }
            // Writes nothing for an empty list, and one tagged entry per attribute otherwise.
            attributes_.WriteTo(ref output, _repeated_attributes_codec);
            if (Description.Length != 0) {
                output.WriteRawTag(42);
                output.WriteString(Description);
            }
            // Wrapper fields are written whenever they are non-null, even when the value is 0, so
            // presence survives the round trip.
            if (deckTileId_ != null) {
                _single_deckTileId_codec.WriteTagAndValue(ref output, DeckTileId);
            }
            if (deckArtId_ != null) {
                _single_deckArtId_codec.WriteTagAndValue(ref output, DeckArtId);
            }
            if (IsCompanionValid != false) {
                // 64 is field 8 with the varint wire type (8 << 3 | 0); a true bool then takes one
                // byte.
                output.WriteRawTag(64);
                output.WriteBool(IsCompanionValid);
            }
            if (preferredCosmetics_ != null) {
                output.WriteRawTag(74);
                output.WriteMessage(PreferredCosmetics);
            }
            if (netDeckFolderIdInternal_ != null) {
                _single_netDeckFolderIdInternal_codec.WriteTagAndValue(ref output, NetDeckFolderIdInternal);
            }
            if (IsNetDeck != false) {
                output.WriteRawTag(88);
                output.WriteBool(IsNetDeck);
            }
            if (CheckInbox != false) {
                output.WriteRawTag(96);
                output.WriteBool(CheckInbox);
            }
            // Unknown fields go last, after all known fields.
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }

        /// <summary>
        /// Must mirror InternalWriteTo condition for condition; a field added to one and not the
        /// other makes the computed length disagree with the bytes actually written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (DeckIdInternal.Length != 0) {
                // The 1 is the tag byte: every tag in this message is below 128, so its varint
                // fits in one byte, and ComputeStringSize adds the length prefix and the UTF-8
                // bytes.
                size += 1 + pb::CodedOutputStream.ComputeStringSize(DeckIdInternal);
            }
            if (Mana.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Mana);
            }
            if (Name.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
            }
            size += attributes_.CalculateSize(_repeated_attributes_codec);
            if (Description.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
            }
            if (deckTileId_ != null) {
                size += _single_deckTileId_codec.CalculateSizeWithTag(DeckTileId);
            }
            if (deckArtId_ != null) {
                size += _single_deckArtId_codec.CalculateSizeWithTag(DeckArtId);
            }
            if (IsCompanionValid != false) {
                // One tag byte plus one byte for the encoded true.
                size += 1 + 1;
            }
            if (preferredCosmetics_ != null) {
                // Counted whenever the object is non-null, even if it is empty, which is the state
                // OnConstruction leaves it in.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(PreferredCosmetics);
            }
            if (netDeckFolderIdInternal_ != null) {
                size += _single_netDeckFolderIdInternal_codec.CalculateSizeWithTag(NetDeckFolderIdInternal);
            }
            if (IsNetDeck != false) {
                size += 1 + 1;
            }
            if (CheckInbox != false) {
                size += 1 + 1;
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        /// <summary>
        /// Keeps proto3 merge rules: a scalar from other replaces this one only when it is
        /// non-default, so with this.Name "A" and other.Name "" the name stays "A", and a false
        /// flag in other never clears a true one here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(DeckSummaryV3 other) {
            if (other == null) {
                return;
            }
            if (other.DeckIdInternal.Length != 0) {
                DeckIdInternal = other.DeckIdInternal;
            }
            if (other.Mana.Length != 0) {
                Mana = other.Mana;
            }
            if (other.Name.Length != 0) {
                Name = other.Name;
            }
            // Appends rather than replaces, so merging a message into itself or merging twice
            // duplicates attributes.
            attributes_.Add(other.attributes_);
            if (other.Description.Length != 0) {
                Description = other.Description;
            }
            if (other.deckTileId_ != null) {
                // An explicit 0 from other overwrites only when this side is still unset; if this
                // holds 5 and other holds 0, the 5 is kept.
                if (deckTileId_ == null || other.DeckTileId != 0) {
                    DeckTileId = other.DeckTileId;
                }
            }
            if (other.deckArtId_ != null) {
                if (deckArtId_ == null || other.DeckArtId != 0) {
                    DeckArtId = other.DeckArtId;
                }
            }
            if (other.IsCompanionValid != false) {
                IsCompanionValid = other.IsCompanionValid;
            }
            // Merges field by field into the existing nested object rather than replacing it,
            // creating one first if this side holds null.
            if (other.preferredCosmetics_ != null) {
                if (preferredCosmetics_ == null) {
                    PreferredCosmetics = new global::SelbeRel.Models.Network.PreferredCosmeticsOnDeck();
                }
                PreferredCosmetics.MergeFrom(other.PreferredCosmetics);
            }
            if (other.netDeckFolderIdInternal_ != null) {
                // Same rule for the wrapped string: an empty value from other only fills an unset
                // field and never erases a non-empty one.
                if (netDeckFolderIdInternal_ == null || other.NetDeckFolderIdInternal != "") {
                    NetDeckFolderIdInternal = other.NetDeckFolderIdInternal;
                }
            }
            if (other.IsNetDeck != false) {
                IsNetDeck = other.IsNetDeck;
            }
            if (other.CheckInbox != false) {
                CheckInbox = other.CheckInbox;
            }
            // Combines both unknown sets, and stays null when neither side has any.
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        /// <summary>
        /// Reads tags until ReadTag returns 0 at the end of the input; a string or bool field seen
        /// more than once ends with the last value read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        // Any tag not listed, including a known field number arriving with an
                        // unexpected wire type, is kept as an unknown field instead of failing the
                        // parse.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10: {
                        DeckIdInternal = input.ReadString();
                        break;
                    }
                    case 18: {
                        Mana = input.ReadString();
                        break;
                    }
                    case 26: {
                        Name = input.ReadString();
                        break;
                    }
                    case 34: {
                        // Appends one attribute for each tagged occurrence, so a list spread
                        // across the stream is gathered in order.
                        attributes_.AddEntriesFrom(ref input, _repeated_attributes_codec);
                        break;
                    }
                    case 42: {
                        Description = input.ReadString();
                        break;
                    }
                    case 50: {
                        uint? value = _single_deckTileId_codec.Read(ref input);
                        // Mirrors the rule in MergeFrom(DeckSummaryV3): a decoded 0 is taken only
                        // when the field was unset, so a later explicit 0 does not overwrite an
                        // earlier non-zero value.
                        if (deckTileId_ == null || value != 0) {
                            DeckTileId = value;
                        }
                        break;
                    }
                    case 58: {
                        uint? value = _single_deckArtId_codec.Read(ref input);
                        if (deckArtId_ == null || value != 0) {
                            DeckArtId = value;
                        }
                        break;
                    }
                    case 64: {
                        IsCompanionValid = input.ReadBool();
                        break;
                    }
                    case 74: {
                        // Because the constructor already creates this object, a parsed field 9
                        // normally merges into that empty instance, and repeated occurrences of
                        // field 9 merge into one another.
                        if (preferredCosmetics_ == null) {
                            PreferredCosmetics = new global::SelbeRel.Models.Network.PreferredCosmeticsOnDeck();
                        }
                        input.ReadMessage(PreferredCosmetics);
                        break;
                    }
                    case 82: {
                        string value = _single_netDeckFolderIdInternal_codec.Read(ref input);
                        // An empty decoded string fills only an unset folder id and does not
                        // replace one already read.
                        if (netDeckFolderIdInternal_ == null || value != "") {
                            NetDeckFolderIdInternal = value;
                        }
                        break;
                    }
                    case 88: {
                        IsNetDeck = input.ReadBool();
                        break;
                    }
                    case 96: {
                        CheckInbox = input.ReadBool();
                        break;
                    }
                }
            }
        }
    }
}

#endregion

#endregion Designer generated code
