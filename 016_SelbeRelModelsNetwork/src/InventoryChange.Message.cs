/*
 * Holds one inventory change as a protocol buffer message and converts it to and from the protobuf
 * wire format. Scalar ints and one string sit in private fields behind properties. List and map
 * fields are read-only containers whose contents callers edit in place. Each container field has a
 * static codec carrying its wire tag, and the same tags appear in InternalWriteTo, CalculateSize
 * and the switch in InternalMergeFrom, so all four places must change together. Fields the parser
 * does not recognise are kept in _unknownFields and written back out, so their bytes survive a
 * read-then-write round trip.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace SelbeRel.Models.Network
{
    public sealed partial class InventoryChange : pb::IMessage<InventoryChange>, pb::IBufferMessage
    {
        /// <summary>
        /// Shared by every parse; the factory lambda gives each parse a fresh empty instance to
        /// merge the input into.
        /// </summary>
        private static readonly pb::MessageParser<InventoryChange> _parser = new pb::MessageParser<InventoryChange>(() => new InventoryChange());
        /// <summary>
        /// Holds fields read from input whose tag matches no case in InternalMergeFrom. It stays
        /// null until such a field is seen, which is why the hash, size and write paths check it
        /// for null first.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        /// <summary>
        /// Parser.ParseFrom builds a new message from bytes by running InternalMergeFrom on a fresh
        /// instance from the factory above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pb::MessageParser<InventoryChange> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor
        {
            // Takes the first message type declared in the file descriptor that
            // InventoryChangeReflection exposes.
            get { return InventoryChangeReflection.Descriptor.MessageTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public InventoryChange()
        {
        }

        /// <summary>
        /// Deep copy: ints and the immutable string are assigned directly, each list and map is
        /// cloned so the copy and the source never share a container, and unknown fields are cloned
        /// as well.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public InventoryChange(InventoryChange other) : this()
        {
            sourceInternal_ = other.sourceInternal_;
            sourceId_ = other.sourceId_;
            inventoryGold_ = other.inventoryGold_;
            inventoryGems_ = other.inventoryGems_;
            inventoryCustomTokens_ = other.inventoryCustomTokens_.Clone();
            artStyles_ = other.artStyles_.Clone();
            avatars_ = other.avatars_.Clone();
            sleeves_ = other.sleeves_.Clone();
            pets_ = other.pets_.Clone();
            emotes_ = other.emotes_.Clone();
            titles_ = other.titles_.Clone();
            wildCardTrackUnCommons_ = other.wildCardTrackUnCommons_;
            wildCardTrackRares_ = other.wildCardTrackRares_;
            wildCardTrackMythics_ = other.wildCardTrackMythics_;
            setMasteryProgress_ = other.setMasteryProgress_;
            wildCardCommons_ = other.wildCardCommons_;
            wildCardUnCommons_ = other.wildCardUnCommons_;
            wildCardRares_ = other.wildCardRares_;
            wildCardMythics_ = other.wildCardMythics_;
            decksV2_ = other.decksV2_.Clone();
            decksV3_ = other.decksV3_.Clone();
            deckCardsInternal_ = other.deckCardsInternal_.Clone();
            boosters_ = other.boosters_.Clone();
            grantedCards_ = other.grantedCards_.Clone();
            vouchersInternal_ = other.vouchersInternal_.Clone();
            newLetters_ = other.newLetters_.Clone();
            prizeWallsUnlockedInternal_ = other.prizeWallsUnlockedInternal_.Clone();
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public InventoryChange Clone()
        {
            // Same deep copy as the copy constructor, so later edits to either message do not show
            // in the other.
            return new InventoryChange(this);
        }

        /// <summary>
        /// Field numbers identify each field on the wire. A tag is the number shifted left three
        /// bits plus the wire type, so field 1 as a varint (type 0) gives tag 8, the value used in
        /// InternalWriteTo and InternalMergeFrom.
        /// </summary>
        public const int SourceInternalFieldNumber = 1;
        private int sourceInternal_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int SourceInternal
        {
            get { return sourceInternal_; }
            set { sourceInternal_ = value; }
        }

        public const int SourceIdFieldNumber = 2;
        /// <summary>
        /// Starts as the empty string rather than null, matching the protobuf default, so the
        /// Length checks elsewhere never meet null.
        /// </summary>
        private string sourceId_ = "";
        [global::System.Diagnostics.DebuggerNonUserCode]
        public string SourceId
        {
            get { return sourceId_; }
            // CheckNotNull throws ArgumentNullException on null, so an empty string is the only
            // way to leave this field unset.
            set { sourceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public const int InventoryGoldFieldNumber = 3;
        private int inventoryGold_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int InventoryGold
        {
            get { return inventoryGold_; }
            set { inventoryGold_ = value; }
        }

        public const int InventoryGemsFieldNumber = 4;
        private int inventoryGems_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int InventoryGems
        {
            get { return inventoryGems_; }
            set { inventoryGems_ = value; }
        }

        public const int InventoryCustomTokensFieldNumber = 5;
        /// <summary>
        /// Each map entry travels as a nested record under tag 42 (5&lt;&lt;3 | 2,
        /// length-delimited). Inside it the key uses tag 10 (field 1, string) and the value uses
        /// tag 16 (field 2, varint), with "" and 0 as their defaults.
        /// </summary>
        private static readonly pbc::MapField<string, int>.Codec _map_inventoryCustomTokens_codec
            = new pbc::MapField<string, int>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForInt32(16, 0), 42);
        /// <summary>
        /// Readonly: callers change the map's contents through the property but cannot replace it,
        /// so the copy constructor, Equals and MergeFrom can rely on it never being null.
        /// </summary>
        private readonly pbc::MapField<string, int> inventoryCustomTokens_ = new pbc::MapField<string, int>();
        [global::System.Diagnostics.DebuggerNonUserCode]
        public pbc::MapField<string, int> InventoryCustomTokens
        {
            get { return inventoryCustomTokens_; }
        }

        public const int ArtStylesFieldNumber = 6;
        /// <summary>
        /// Tag 50 is 6&lt;&lt;3 | 2. Each CosmeticArtStyleEntry is written as its own
        /// length-prefixed record and parsed back with that type's Parser.
        /// </summary>
        private static readonly pb::FieldCodec<CosmeticArtStyleEntry> _repeated_artStyles_codec
            = pb::FieldCodec.ForMessage(50, CosmeticArtStyleEntry.Parser);
        private readonly pbc::RepeatedField<CosmeticArtStyleEntry> artStyles_ = new pbc::RepeatedField<CosmeticArtStyleEntry>();
        [global::System.Diagnostics.DebuggerNonUserCode]
        public pbc::RepeatedField<CosmeticArtStyleEntry> ArtStyles
        {
            get { return artStyles_; }
        }

        public const int AvatarsFieldNumber = 7;
        /// <summary>
        /// Repeated strings cannot be packed, so each avatar is a separate tag-58 record
        /// (7&lt;&lt;3 | 2) followed by its UTF-8 length and bytes. Sleeves, pets, emotes and
        /// titles follow the same pattern with tags 66, 74, 82 and 90.
        /// </summary>
        private static readonly pb::FieldCodec<string> _repeated_avatars_codec
            = pb::FieldCodec.ForString(58);
        private readonly pbc::RepeatedField<string> avatars_ = new pbc::RepeatedField<string>();
        [global::System.Diagnostics.DebuggerNonUserCode]
        public pbc::RepeatedField<string> Avatars
        {
            get { return avatars_; }
        }

        public const int SleevesFieldNumber = 8;
        private static readonly pb::FieldCodec<string> _repeated_sleeves_codec
            = pb::FieldCodec.ForString(66);
        private readonly pbc::RepeatedField<string> sleeves_ = new pbc::RepeatedField<string>();
        [global::System.Diagnostics.DebuggerNonUserCode]
        public pbc::RepeatedField<string> Sleeves
        {
            get { return sleeves_; }
        }

        public const int PetsFieldNumber = 9;
        private static readonly pb::FieldCodec<string> _repeated_pets_codec
            = pb::FieldCodec.ForString(74);
        private readonly pbc::RepeatedField<string> pets_ = new pbc::RepeatedField<string>();
        [global::System.Diagnostics.DebuggerNonUserCode]
        public pbc::RepeatedField<string> Pets
        {
            get { return pets_; }
        }

        public const int EmotesFieldNumber = 10;
        private static readonly pb::FieldCodec<string> _repeated_emotes_codec
            = pb::FieldCodec.ForString(82);
        private readonly pbc::RepeatedField<string> emotes_ = new pbc::RepeatedField<string>();
        [global::System.Diagnostics.DebuggerNonUserCode]
        public pbc::RepeatedField<string> Emotes
        {
            get { return emotes_; }
        }

        public const int TitlesFieldNumber = 11;
        private static readonly pb::FieldCodec<string> _repeated_titles_codec
            = pb::FieldCodec.ForString(90);
        private readonly pbc::RepeatedField<string> titles_ = new pbc::RepeatedField<string>();
        [global::System.Diagnostics.DebuggerNonUserCode]
        public pbc::RepeatedField<string> Titles
        {
            get { return titles_; }
        }

        public const int WildCardTrackUnCommonsFieldNumber = 12;
        private int wildCardTrackUnCommons_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int WildCardTrackUnCommons
        {
            get { return wildCardTrackUnCommons_; }
            set { wildCardTrackUnCommons_ = value; }
        }

        public const int WildCardTrackRaresFieldNumber = 13;
        private int wildCardTrackRares_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int WildCardTrackRares
        {
            get { return wildCardTrackRares_; }
            set { wildCardTrackRares_ = value; }
        }

        public const int WildCardTrackMythicsFieldNumber = 14;
        private int wildCardTrackMythics_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int WildCardTrackMythics
        {
            get { return wildCardTrackMythics_; }
            set { wildCardTrackMythics_ = value; }
        }

        public const int SetMasteryProgressFieldNumber = 15;
        private int setMasteryProgress_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int SetMasteryProgress
        {
            get { return setMasteryProgress_; }
            set { setMasteryProgress_ = value; }
        }

        /// <summary>
        /// From field 16 on, the tag no longer fits in one varint byte: 16&lt;&lt;3 is 128, which
        /// encodes as the two bytes 128 and 1. This is why InternalWriteTo passes two bytes for
        /// fields 16 to 19 and CalculateSize adds 2 for them.
        /// </summary>
        public const int WildCardCommonsFieldNumber = 16;
        private int wildCardCommons_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int WildCardCommons
        {
            get { return wildCardCommons_; }
            set { wildCardCommons_ = value; }
        }

        public const int WildCardUnCommonsFieldNumber = 17;
        private int wildCardUnCommons_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int WildCardUnCommons
        {
            get { return wildCardUnCommons_; }
            set { wildCardUnCommons_ = value; }
        }

        public const int WildCardRaresFieldNumber = 18;
        private int wildCardRares_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int WildCardRares
        {
            get { return wildCardRares_; }
            set { wildCardRares_ = value; }
        }

        public const int WildCardMythicsFieldNumber = 19;
        private int wildCardMythics_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int WildCardMythics
        {
            get { return wildCardMythics_; }
            set { wildCardMythics_ = value; }
        }

        public const int DecksV2FieldNumber = 20;
        /// <summary>
        /// Tag 162 is 20&lt;&lt;3 | 2; being above 127, the codec writes it as two varint bytes.
        /// </summary>
        private static readonly pb::FieldCodec<DeckSummaryV2> _repeated_decksV2_codec
            = pb::FieldCodec.ForMessage(162, DeckSummaryV2.Parser);
        private readonly pbc::RepeatedField<DeckSummaryV2> decksV2_ = new pbc::RepeatedField<DeckSummaryV2>();
        [global::System.Diagnostics.DebuggerNonUserCode]
        public pbc::RepeatedField<DeckSummaryV2> DecksV2
        {
            get { return decksV2_; }
        }

        public const int DecksV3FieldNumber = 21;
        private static readonly pb::FieldCodec<DeckSummaryV3> _repeated_decksV3_codec
            = pb::FieldCodec.ForMessage(170, DeckSummaryV3.Parser);
        private readonly pbc::RepeatedField<DeckSummaryV3> decksV3_ = new pbc::RepeatedField<DeckSummaryV3>();
        [global::System.Diagnostics.DebuggerNonUserCode]
        public pbc::RepeatedField<DeckSummaryV3> DecksV3
        {
            get { return decksV3_; }
        }

        public const int DeckCardsInternalFieldNumber = 22;
        /// <summary>
        /// Tag 178 is 22&lt;&lt;3 | 2. Each entry's key is a string under tag 10, and its value is
        /// a nested DeckCardList message under tag 18 rather than a varint.
        /// </summary>
        private static readonly pbc::MapField<string, DeckCardList>.Codec _map_deckCardsInternal_codec
            = new pbc::MapField<string, DeckCardList>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForMessage(18, DeckCardList.Parser), 178);
        private readonly pbc::MapField<string, DeckCardList> deckCardsInternal_ = new pbc::MapField<string, DeckCardList>();
        [global::System.Diagnostics.DebuggerNonUserCode]
        public pbc::MapField<string, DeckCardList> DeckCardsInternal
        {
            get { return deckCardsInternal_; }
        }

        public const int BoostersFieldNumber = 23;
        private static readonly pb::FieldCodec<BoosterStack> _repeated_boosters_codec
            = pb::FieldCodec.ForMessage(186, BoosterStack.Parser);
        private readonly pbc::RepeatedField<BoosterStack> boosters_ = new pbc::RepeatedField<BoosterStack>();
        [global::System.Diagnostics.DebuggerNonUserCode]
        public pbc::RepeatedField<BoosterStack> Boosters
        {
            get { return boosters_; }
        }

        public const int GrantedCardsFieldNumber = 24;
        private static readonly pb::FieldCodec<GrantedCard> _repeated_grantedCards_codec
            = pb::FieldCodec.ForMessage(194, GrantedCard.Parser);
        private readonly pbc::RepeatedField<GrantedCard> grantedCards_ = new pbc::RepeatedField<GrantedCard>();
        [global::System.Diagnostics.DebuggerNonUserCode]
        public pbc::RepeatedField<GrantedCard> GrantedCards
        {
            get { return grantedCards_; }
        }

        public const int VouchersInternalFieldNumber = 25;
        /// <summary>
        /// Same entry layout as the custom-token map, under tag 202 (25&lt;&lt;3 | 2).
        /// </summary>
        private static readonly pbc::MapField<string, int>.Codec _map_vouchersInternal_codec
            = new pbc::MapField<string, int>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForInt32(16, 0), 202);
        private readonly pbc::MapField<string, int> vouchersInternal_ = new pbc::MapField<string, int>();
        [global::System.Diagnostics.DebuggerNonUserCode]
        public pbc::MapField<string, int> VouchersInternal
        {
            get { return vouchersInternal_; }
        }

        public const int NewLettersFieldNumber = 26;
        private static readonly pb::FieldCodec<Letter> _repeated_newLetters_codec
            = pb::FieldCodec.ForMessage(210, Letter.Parser);
        private readonly pbc::RepeatedField<Letter> newLetters_ = new pbc::RepeatedField<Letter>();
        [global::System.Diagnostics.DebuggerNonUserCode]
        public pbc::RepeatedField<Letter> NewLetters
        {
            get { return newLetters_; }
        }

        public const int PrizeWallsUnlockedInternalFieldNumber = 27;
        /// <summary>
        /// Tag 218 is 27&lt;&lt;3 | 2; one record per string, as with the other string lists.
        /// </summary>
        private static readonly pb::FieldCodec<string> _repeated_prizeWallsUnlockedInternal_codec
            = pb::FieldCodec.ForString(218);
        private readonly pbc::RepeatedField<string> prizeWallsUnlockedInternal_ = new pbc::RepeatedField<string>();
        [global::System.Diagnostics.DebuggerNonUserCode]
        public pbc::RepeatedField<string> PrizeWallsUnlockedInternal
        {
            get { return prizeWallsUnlockedInternal_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            // Anything that is not an InventoryChange, null included, becomes null through the as
            // cast and so compares unequal.
            return Equals(other as InventoryChange);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(InventoryChange other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // Fields are compared in field-number order, and the first difference returns false.
            // Lists are compared element by element in sequence, so the same items in a different
            // order count as unequal.
            if (SourceInternal != other.SourceInternal) return false;
            if (SourceId != other.SourceId) return false;
            if (InventoryGold != other.InventoryGold) return false;
            if (InventoryGems != other.InventoryGems) return false;
            // Map equality depends on the keys and their values, not on insertion order.
            if (!InventoryCustomTokens.Equals(other.InventoryCustomTokens)) return false;
            if (!artStyles_.Equals(other.artStyles_)) return false;
            if (!avatars_.Equals(other.avatars_)) return false;
            if (!sleeves_.Equals(other.sleeves_)) return false;
            if (!pets_.Equals(other.pets_)) return false;
            if (!emotes_.Equals(other.emotes_)) return false;
            if (!titles_.Equals(other.titles_)) return false;
            if (WildCardTrackUnCommons != other.WildCardTrackUnCommons) return false;
            if (WildCardTrackRares != other.WildCardTrackRares) return false;
            if (WildCardTrackMythics != other.WildCardTrackMythics) return false;
            if (SetMasteryProgress != other.SetMasteryProgress) return false;
            if (WildCardCommons != other.WildCardCommons) return false;
            if (WildCardUnCommons != other.WildCardUnCommons) return false;
            if (WildCardRares != other.WildCardRares) return false;
            if (WildCardMythics != other.WildCardMythics) return false;
            if (!decksV2_.Equals(other.decksV2_)) return false;
            if (!decksV3_.Equals(other.decksV3_)) return false;
            if (!DeckCardsInternal.Equals(other.DeckCardsInternal)) return false;
            if (!boosters_.Equals(other.boosters_)) return false;
            if (!grantedCards_.Equals(other.grantedCards_)) return false;
            if (!VouchersInternal.Equals(other.VouchersInternal)) return false;
            if (!newLetters_.Equals(other.newLetters_)) return false;
            if (!prizeWallsUnlockedInternal_.Equals(other.prizeWallsUnlockedInternal_)) return false;
            // Unknown fields take part too: two messages with identical known values but different
            // unrecognised input compare unequal. The static object.Equals treats two null sets as
            // equal.
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode()
        {
            // Starts at 1 and XORs in each field's hash. Scalars holding their default 0 or "" are
            // skipped, so an unset field and one set to its default hash the same way, in line
            // with Equals.
            int hash = 1;
            if (SourceInternal != 0) hash ^= SourceInternal.GetHashCode();
            if (SourceId.Length != 0) hash ^= SourceId.GetHashCode();
            if (InventoryGold != 0) hash ^= InventoryGold.GetHashCode();
            if (InventoryGems != 0) hash ^= InventoryGems.GetHashCode();
            hash ^= InventoryCustomTokens.GetHashCode();
            hash ^= artStyles_.GetHashCode();
            hash ^= avatars_.GetHashCode();
            hash ^= sleeves_.GetHashCode();
            hash ^= pets_.GetHashCode();
            hash ^= emotes_.GetHashCode();
            hash ^= titles_.GetHashCode();
            if (WildCardTrackUnCommons != 0) hash ^= WildCardTrackUnCommons.GetHashCode();
            if (WildCardTrackRares != 0) hash ^= WildCardTrackRares.GetHashCode();
            if (WildCardTrackMythics != 0) hash ^= WildCardTrackMythics.GetHashCode();
            if (SetMasteryProgress != 0) hash ^= SetMasteryProgress.GetHashCode();
            if (WildCardCommons != 0) hash ^= WildCardCommons.GetHashCode();
            if (WildCardUnCommons != 0) hash ^= WildCardUnCommons.GetHashCode();
            if (WildCardRares != 0) hash ^= WildCardRares.GetHashCode();
            if (WildCardMythics != 0) hash ^= WildCardMythics.GetHashCode();
            hash ^= decksV2_.GetHashCode();
            hash ^= decksV3_.GetHashCode();
            hash ^= DeckCardsInternal.GetHashCode();
            hash ^= boosters_.GetHashCode();
            hash ^= grantedCards_.GetHashCode();
            hash ^= VouchersInternal.GetHashCode();
            hash ^= newLetters_.GetHashCode();
            hash ^= prizeWallsUnlockedInternal_.GetHashCode();
            // Null means no unknown fields were read, so they add nothing to the hash.
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString()
        {
            // Formats the message as diagnostic JSON for logs and debugging; the output is not
            // meant to be parsed back.
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output)
        {
            // Hands off to the buffer-based writer, which ends up in InternalWriteTo below.
            output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
        {
            // Writes fields in ascending field number. Scalars at their default (0 or the empty
            // string) are left out entirely, so a reader cannot tell an explicit zero from an
            // unset field. Empty lists and maps write no bytes.
            if (SourceInternal != 0)
            {
                // Tag 8 is field 1 with wire type 0 (varint): 1<<3 | 0.
                output.WriteRawTag(8);
                output.WriteInt32(SourceInternal);
            }
            if (SourceId.Length != 0)
            {
                // Tag 18 is field 2 with wire type 2, so the string is written with a length
                // prefix.
                output.WriteRawTag(18);
                output.WriteString(SourceId);
            }
            if (InventoryGold != 0)
            {
                output.WriteRawTag(24);
                output.WriteInt32(InventoryGold);
            }
            if (InventoryGems != 0)
            {
                output.WriteRawTag(32);
                output.WriteInt32(InventoryGems);
            }
            // Each map entry is written as its own tag-42 record, so an empty map contributes
            // nothing.
            inventoryCustomTokens_.WriteTo(ref output, _map_inventoryCustomTokens_codec);
            artStyles_.WriteTo(ref output, _repeated_artStyles_codec);
            avatars_.WriteTo(ref output, _repeated_avatars_codec);
            sleeves_.WriteTo(ref output, _repeated_sleeves_codec);
            pets_.WriteTo(ref output, _repeated_pets_codec);
            emotes_.WriteTo(ref output, _repeated_emotes_codec);
            titles_.WriteTo(ref output, _repeated_titles_codec);
            if (WildCardTrackUnCommons != 0)
            {
                output.WriteRawTag(96);
                output.WriteInt32(WildCardTrackUnCommons);
            }
            if (WildCardTrackRares != 0)
            {
                output.WriteRawTag(104);
                output.WriteInt32(WildCardTrackRares);
            }
            if (WildCardTrackMythics != 0)
            {
                output.WriteRawTag(112);
                output.WriteInt32(WildCardTrackMythics);
            }
            if (SetMasteryProgress != 0)
            {
                output.WriteRawTag(120);
                output.WriteInt32(SetMasteryProgress);
            }
            if (WildCardCommons != 0)
            {
                // Field 16 needs tag 128, which as a varint is the two bytes 128 then 1.
                // WriteRawTag takes the bytes already encoded, and the wildcard fields 17 to 19
                // use 136, 144 and 152 the same way.
                output.WriteRawTag(128, 1);
                output.WriteInt32(WildCardCommons);
            }
            if (WildCardUnCommons != 0)
            {
                output.WriteRawTag(136, 1);
                output.WriteInt32(WildCardUnCommons);
            }
            if (WildCardRares != 0)
            {
                output.WriteRawTag(144, 1);
                output.WriteInt32(WildCardRares);
            }
            if (WildCardMythics != 0)
            {
                output.WriteRawTag(152, 1);
                output.WriteInt32(WildCardMythics);
            }
            decksV2_.WriteTo(ref output, _repeated_decksV2_codec);
            decksV3_.WriteTo(ref output, _repeated_decksV3_codec);
            deckCardsInternal_.WriteTo(ref output, _map_deckCardsInternal_codec);
            boosters_.WriteTo(ref output, _repeated_boosters_codec);
            grantedCards_.WriteTo(ref output, _repeated_grantedCards_codec);
            vouchersInternal_.WriteTo(ref output, _map_vouchersInternal_codec);
            newLetters_.WriteTo(ref output, _repeated_newLetters_codec);
            prizeWallsUnlockedInternal_.WriteTo(ref output, _repeated_prizeWallsUnlockedInternal_codec);
            // Unrecognised fields go last, after every known field, with their original tags and
            // bytes.
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize()
        {
            // Sums exactly the bytes InternalWriteTo will emit; the two must agree, because length
            // prefixes are taken from this value. For example, SourceInternal = 300 costs 1 tag
            // byte plus 2 varint bytes, 3 in all. A negative int32 always costs 10 varint bytes,
            // because it is sign-extended to 64 bits.
            int size = 0;
            if (SourceInternal != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(SourceInternal);
            }
            if (SourceId.Length != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(SourceId);
            }
            if (InventoryGold != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(InventoryGold);
            }
            if (InventoryGems != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(InventoryGems);
            }
            // Container sizes already include every element's tag and any length prefix, computed
            // through the same codec used for writing.
            size += inventoryCustomTokens_.CalculateSize(_map_inventoryCustomTokens_codec);
            size += artStyles_.CalculateSize(_repeated_artStyles_codec);
            size += avatars_.CalculateSize(_repeated_avatars_codec);
            size += sleeves_.CalculateSize(_repeated_sleeves_codec);
            size += pets_.CalculateSize(_repeated_pets_codec);
            size += emotes_.CalculateSize(_repeated_emotes_codec);
            size += titles_.CalculateSize(_repeated_titles_codec);
            if (WildCardTrackUnCommons != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(WildCardTrackUnCommons);
            }
            if (WildCardTrackRares != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(WildCardTrackRares);
            }
            if (WildCardTrackMythics != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(WildCardTrackMythics);
            }
            if (SetMasteryProgress != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(SetMasteryProgress);
            }
            if (WildCardCommons != 0)
            {
                // 2 rather than 1, because tags for fields 16 and above take two bytes.
                size += 2 + pb::CodedOutputStream.ComputeInt32Size(WildCardCommons);
            }
            if (WildCardUnCommons != 0)
            {
                size += 2 + pb::CodedOutputStream.ComputeInt32Size(WildCardUnCommons);
            }
            if (WildCardRares != 0)
            {
                size += 2 + pb::CodedOutputStream.ComputeInt32Size(WildCardRares);
            }
            if (WildCardMythics != 0)
            {
                size += 2 + pb::CodedOutputStream.ComputeInt32Size(WildCardMythics);
            }
            size += decksV2_.CalculateSize(_repeated_decksV2_codec);
            size += decksV3_.CalculateSize(_repeated_decksV3_codec);
            size += deckCardsInternal_.CalculateSize(_map_deckCardsInternal_codec);
            size += boosters_.CalculateSize(_repeated_boosters_codec);
            size += grantedCards_.CalculateSize(_repeated_grantedCards_codec);
            size += vouchersInternal_.CalculateSize(_map_vouchersInternal_codec);
            size += newLetters_.CalculateSize(_repeated_newLetters_codec);
            size += prizeWallsUnlockedInternal_.CalculateSize(_repeated_prizeWallsUnlockedInternal_codec);
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(InventoryChange other)
        {
            // A null source is ignored rather than throwing.
            if (other == null)
            {
                return;
            }
            // Scalars are copied only when the source holds a non-default value, so a merge can
            // set a field but never clear it: a 0 or "" in other leaves this message's value
            // unchanged.
            if (other.SourceInternal != 0)
            {
                SourceInternal = other.SourceInternal;
            }
            if (other.SourceId.Length != 0)
            {
                SourceId = other.SourceId;
            }
            if (other.InventoryGold != 0)
            {
                InventoryGold = other.InventoryGold;
            }
            if (other.InventoryGems != 0)
            {
                InventoryGems = other.InventoryGems;
            }
            // Lists gain other's elements after their own, so merging the same source twice
            // doubles them.
            inventoryCustomTokens_.Add(other.inventoryCustomTokens_);
            artStyles_.Add(other.artStyles_);
            avatars_.Add(other.avatars_);
            sleeves_.Add(other.sleeves_);
            pets_.Add(other.pets_);
            emotes_.Add(other.emotes_);
            titles_.Add(other.titles_);
            if (other.WildCardTrackUnCommons != 0)
            {
                WildCardTrackUnCommons = other.WildCardTrackUnCommons;
            }
            if (other.WildCardTrackRares != 0)
            {
                WildCardTrackRares = other.WildCardTrackRares;
            }
            if (other.WildCardTrackMythics != 0)
            {
                WildCardTrackMythics = other.WildCardTrackMythics;
            }
            if (other.SetMasteryProgress != 0)
            {
                SetMasteryProgress = other.SetMasteryProgress;
            }
            if (other.WildCardCommons != 0)
            {
                WildCardCommons = other.WildCardCommons;
            }
            if (other.WildCardUnCommons != 0)
            {
                WildCardUnCommons = other.WildCardUnCommons;
            }
            if (other.WildCardRares != 0)
            {
                WildCardRares = other.WildCardRares;
            }
            if (other.WildCardMythics != 0)
            {
                WildCardMythics = other.WildCardMythics;
            }
            decksV2_.Add(other.decksV2_);
            decksV3_.Add(other.decksV3_);
            deckCardsInternal_.Add(other.deckCardsInternal_);
            boosters_.Add(other.boosters_);
            grantedCards_.Add(other.grantedCards_);
            vouchersInternal_.Add(other.vouchersInternal_);
            newLetters_.Add(other.newLetters_);
            prizeWallsUnlockedInternal_.Add(other.prizeWallsUnlockedInternal_);
            // Unknown fields from both messages are combined, so unrecognised data from either
            // side is kept for writing.
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input)
        {
            // Reads through the buffer-based path into InternalMergeFrom. Existing content is
            // merged into, not replaced, so use a new or cleared message to hold only the stream's
            // data.
            input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
        {
            // Reads tags until ReadTag returns 0, at the end of the input or of the current
            // length-limited message. Each case matches the whole tag, field number and wire type
            // together, so a known field number arriving with another wire type falls to default
            // and is kept as unknown rather than misread.
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Keeps the unmatched field with its bytes so InternalWriteTo can emit it
                        // again.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 8:
                        // A scalar that appears more than once keeps the last value read.
                        SourceInternal = input.ReadInt32();
                        break;
                    case 18:
                        SourceId = input.ReadString();
                        break;
                    case 24:
                        InventoryGold = input.ReadInt32();
                        break;
                    case 32:
                        InventoryGems = input.ReadInt32();
                        break;
                    case 42:
                        // Each tag-42 record carries one map entry, read with the same codec used
                        // for writing.
                        inventoryCustomTokens_.AddEntriesFrom(ref input, _map_inventoryCustomTokens_codec);
                        break;
                    case 50:
                        artStyles_.AddEntriesFrom(ref input, _repeated_artStyles_codec);
                        break;
                    case 58:
                        // Every tag-58 record adds one string, so a list spread across the input
                        // is gathered in the order it appears.
                        avatars_.AddEntriesFrom(ref input, _repeated_avatars_codec);
                        break;
                    case 66:
                        sleeves_.AddEntriesFrom(ref input, _repeated_sleeves_codec);
                        break;
                    case 74:
                        pets_.AddEntriesFrom(ref input, _repeated_pets_codec);
                        break;
                    case 82:
                        emotes_.AddEntriesFrom(ref input, _repeated_emotes_codec);
                        break;
                    case 90:
                        titles_.AddEntriesFrom(ref input, _repeated_titles_codec);
                        break;
                    case 96:
                        WildCardTrackUnCommons = input.ReadInt32();
                        break;
                    case 104:
                        WildCardTrackRares = input.ReadInt32();
                        break;
                    case 112:
                        WildCardTrackMythics = input.ReadInt32();
                        break;
                    case 120:
                        SetMasteryProgress = input.ReadInt32();
                        break;
                    case 128:
                        // This case matches because ReadTag decodes the two bytes 128 and 1 back
                        // into the single integer 128 (16<<3 | 0).
                        WildCardCommons = input.ReadInt32();
                        break;
                    case 136:
                        WildCardUnCommons = input.ReadInt32();
                        break;
                    case 144:
                        WildCardRares = input.ReadInt32();
                        break;
                    case 152:
                        WildCardMythics = input.ReadInt32();
                        break;
                    case 162:
                        // Each tag-162 record is one length-prefixed DeckSummaryV2, appended after
                        // any entries already present.
                        decksV2_.AddEntriesFrom(ref input, _repeated_decksV2_codec);
                        break;
                    case 170:
                        decksV3_.AddEntriesFrom(ref input, _repeated_decksV3_codec);
                        break;
                    case 178:
                        deckCardsInternal_.AddEntriesFrom(ref input, _map_deckCardsInternal_codec);
                        break;
                    case 186:
                        boosters_.AddEntriesFrom(ref input, _repeated_boosters_codec);
                        break;
                    case 194:
                        grantedCards_.AddEntriesFrom(ref input, _repeated_grantedCards_codec);
                        break;
                    case 202:
                        vouchersInternal_.AddEntriesFrom(ref input, _map_vouchersInternal_codec);
                        break;
                    case 210:
                        newLetters_.AddEntriesFrom(ref input, _repeated_newLetters_codec);
                        break;
                    case 218:
                        prizeWallsUnlockedInternal_.AddEntriesFrom(ref input, _repeated_prizeWallsUnlockedInternal_codec);
                        break;
                }
            }
        }
    }
}
