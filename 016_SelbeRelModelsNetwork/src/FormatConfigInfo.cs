/*
 * Holds a named set of rules as a protocol buffer message: lists of set strings and title ids,
 * per-id and per-rarity Quota maps, three Quota sub-messages, and integer, boolean and enum-coded
 * settings, all convertible to and from the protobuf wire format. The properties at the top wrap
 * the integer-backed fields in enum-typed and dictionary-typed views, casting between the enums
 * and the ints the wire carries. Writing runs from WriteTo through the library writer into
 * InternalWriteTo, and CalculateSize mirrors the same per-field choices so that length prefixes
 * match the written bytes. Parsing runs from the static Parser or MergeFrom(CodedInputStream) into
 * InternalMergeFrom, which dispatches on each tag. The copy constructor, Equals, GetHashCode, both
 * write paths and both merge paths each walk the same field list, and fields this schema does not
 * know are kept in an unknown-field set and written back out.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using SelbeRel.Enums.Card;
using SelbeRel.Enums.Format;
using System.Collections.Generic;
using System.Linq;

namespace SelbeRel.Models.Network
{
    /// <summary>
    /// Implementing IBufferMessage lets the library's reader and writer call InternalMergeFrom and
    /// InternalWriteTo directly, which is how WriteTo and MergeFrom(CodedInputStream) reach the
    /// per-field code below.
    /// </summary>
    public sealed class FormatConfigInfo : pb::IMessage<FormatConfigInfo>, pb::IBufferMessage
    {
        /// <summary>
        /// Stays null until a tag InternalMergeFrom does not recognise is read or a merge brings
        /// unknown fields in; hashing, writing and sizing each check for null first, and Equals
        /// compares it, so two messages that differ only in unknown fields are unequal.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        /// <summary>Field number for the "CardCountRestriction" field.</summary>
        public const int CardCountRestrictionInternalFieldNumber = 10;
        /// <summary>
        /// Zero counts as unset for this field: it is not written, adds nothing to the hash and
        /// does not overwrite an existing value during MergeFrom.
        /// </summary>
        private int cardCountRestrictionInternal_;

        /// <summary>Field number for the "FormatType" field.</summary>
        public const int FormatTypeInternalFieldNumber = 11;
        private int formatTypeInternal_;

        /// <summary>Field number for the "MainDeckQuota" field.</summary>
        public const int MainDeckQuotaFieldNumber = 12;
        /// <summary>
        /// Null means the field is absent; the getter then returns null rather than an empty Quota,
        /// and any non-null Quota is written even when all of its own fields are default.
        /// </summary>
        private SelbeRel.Models.Network.Quota mainDeckQuota_;

        /// <summary>Field number for the "SideBoardQuota" field.</summary>
        public const int SideBoardQuotaFieldNumber = 13;
        private SelbeRel.Models.Network.Quota sideBoardQuota_;

        /// <summary>Field number for the "CommandZoneQuota" field.</summary>
        public const int CommandZoneQuotaFieldNumber = 14;
        private SelbeRel.Models.Network.Quota commandZoneQuota_;

        /// <summary>Field number for the "SideboardBehavior" field.</summary>
        public const int SideboardBehaviorInternalFieldNumber = 15;
        private int sideboardBehaviorInternal_;

        /// <summary>Field number for the "UseRebalancedCards" field.</summary>
        public const int UseRebalancedCardsFieldNumber = 16;
        private bool useRebalancedCards_;
        
        /// <summary>
        /// The casts do not check that the int is a defined CardCountRule, so a number read from
        /// the wire that the enum lacks comes back as an unnamed enum value and is written back
        /// unchanged.
        /// </summary>
        public CardCountRule CardCountRestriction
        {
            get => (CardCountRule)CardCountRestrictionInternal;
            set => CardCountRestrictionInternal = (int)value;
        }

        /// <summary>
        /// Same cast-through pattern over field 11; setting a value whose int is zero leaves the
        /// field out of the written message.
        /// </summary>
        public EFormatType FormatType
        {
            get => (EFormatType)FormatTypeInternal;
            set => FormatTypeInternal = (int)value;
        }

        public FormatSideboardBehavior SideboardBehavior
        {
            get => (FormatSideboardBehavior)SideboardBehaviorInternal;
            set => SideboardBehaviorInternal = (int)value;
        }

        /// <summary>
        /// The getter returns a deferred projection over the live repeated field, so enumerating it
        /// later shows the field as it is at that moment, and each inner sequence reads its
        /// option's Colors only when enumerated.
        /// </summary>
        public IEnumerable<IEnumerable<ManaColor>> RestrictToColorIdentity
        {
            get => RestrictToColorIdentityInternal.Select(
                mco => mco.Colors.Select(c => (ManaColor)c));
            set
            {
                // Clearing runs before value is enumerated, so value must not be a lazy view over
                // this same property: the getter's own result assigned back would read the already
                // cleared field and leave it empty.
                RestrictToColorIdentityInternal.Clear();
                foreach (IEnumerable<ManaColor> option in value)
                {
                    // Each inner sequence becomes one option, in input order; an empty inner
                    // sequence still adds an option with no colors, so an input of one two-color
                    // sequence and one empty sequence yields two options holding two ints and zero
                    // ints.
                    RestrictedColorIdentityOption i = new RestrictedColorIdentityOption();
                    foreach (ManaColor color in option)
                    {
                        i.Colors.Add((int)color);
                    }
                    RestrictToColorIdentityInternal.Add(i);
                }
            }
        }

        /// <summary>
        /// The getter is a deferred cast over the live field; the setter replaces the whole list
        /// with the input, keeping its order and any duplicates, and like the color setter it
        /// clears before enumerating value.
        /// </summary>
        public IEnumerable<CardType> DisallowedCardTypesForMainAndSideboard
        {
            get => DisallowedCardTypesForMainAndSideboardInternal.Select(i => (CardType)i);
            set
            {
                DisallowedCardTypesForMainAndSideboardInternal.Clear();
                foreach (CardType i in value)
                {
                    DisallowedCardTypesForMainAndSideboardInternal.Add((int)i);
                }
            }
        }

        /// <summary>
        /// Same replace-all pattern as DisallowedCardTypesForMainAndSideboard, over field 20.
        /// </summary>
        public IEnumerable<CardType> RestrictToCommandZoneCardType
        {
            get => RestrictToCommandZoneCardTypeInternal.Select(i => (CardType)i);
            set
            {
                RestrictToCommandZoneCardTypeInternal.Clear();
                foreach (CardType i in value)
                {
                    RestrictToCommandZoneCardTypeInternal.Add((int)i);
                }
            }
        }

        /// <summary>
        /// Each get builds a new Dictionary from the map, so adding or removing entries on the
        /// returned dictionary does not change the message; changes to the key set reach the
        /// message only through the setter.
        /// </summary>
        public Dictionary<Rarity, Quota> RarityPerCardQuotas
        {
            get => RarityPerCardQuotasInternal.ToDictionary(kvp => (Rarity)kvp.Key, kvp => kvp.Value);
            set
            {
                // Clearing first makes the setter replace rather than merge; the keys of a
                // Dictionary are distinct and the enum-to-int cast keeps them distinct, so the Add
                // calls meet no repeated key.
                RarityPerCardQuotasInternal.Clear();
                foreach (KeyValuePair<Rarity, Quota> i in value)
                {
                    RarityPerCardQuotasInternal.Add((int)i.Key, i.Value);
                }
            }
        }

        /// <summary>
        /// Same copy-on-get, replace-on-set pattern as RarityPerCardQuotas, over field 22.
        /// </summary>
        public Dictionary<Rarity, Quota> RarityTotalQuotas
        {
            get => RarityTotalQuotasInternal.ToDictionary(kvp => (Rarity)kvp.Key, kvp => kvp.Value);
            set
            {
                RarityTotalQuotasInternal.Clear();
                foreach (KeyValuePair<Rarity, Quota> i in value)
                {
                    RarityTotalQuotasInternal.Add((int)i.Key, i.Value);
                }
            }
        }
        #region Protobufkram
        /// <summary>
        /// The factory creates a fresh, empty instance for each parse, so parsing through Parser
        /// never merges into an existing object.
        /// </summary>
        private static readonly pb::MessageParser<FormatConfigInfo> _parser = new pb::MessageParser<FormatConfigInfo>(() => new FormatConfigInfo());

        /// <summary>
        /// Leaves every field at its default: empty Name, empty collections, null Quotas, zero ints
        /// and false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public FormatConfigInfo() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public FormatConfigInfo(FormatConfigInfo other) : this() {
          name_ = other.name_;
          sets_ = other.sets_.Clone();
          legalSets_ = other.legalSets_.Clone();
          filterSets_ = other.filterSets_.Clone();
          bannedTitleIds_ = other.bannedTitleIds_.Clone();
          suspendedTitleIds_ = other.suspendedTitleIds_.Clone();
          allowedTitleIds_ = other.allowedTitleIds_.Clone();
          supressedTitleIds_ = other.supressedTitleIds_.Clone();
          individualCardQuotas_ = other.individualCardQuotas_.Clone();
          cardCountRestrictionInternal_ = other.cardCountRestrictionInternal_;
          formatTypeInternal_ = other.formatTypeInternal_;
          mainDeckQuota_ = other.mainDeckQuota_ != null ? other.mainDeckQuota_.Clone() : null;
          sideBoardQuota_ = other.sideBoardQuota_ != null ? other.sideBoardQuota_.Clone() : null;
          commandZoneQuota_ = other.commandZoneQuota_ != null ? other.commandZoneQuota_.Clone() : null;
          sideboardBehaviorInternal_ = other.sideboardBehaviorInternal_;
          useRebalancedCards_ = other.useRebalancedCards_;
          allowedCommanderTitleIds_ = other.allowedCommanderTitleIds_.Clone();
          restrictToColorIdentityInternal_ = other.restrictToColorIdentityInternal_.Clone();
          disallowedCardTypesForMainAndSideboardInternal_ = other.disallowedCardTypesForMainAndSideboardInternal_.Clone();
          restrictToCommandZoneCardTypeInternal_ = other.restrictToCommandZoneCardTypeInternal_.Clone();
          rarityPerCardQuotasInternal_ = other.rarityPerCardQuotasInternal_.Clone();
          rarityTotalQuotasInternal_ = other.rarityTotalQuotasInternal_.Clone();
          bannedAsCommanderTitleIds_ = other.bannedAsCommanderTitleIds_.Clone();
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        /// <summary>
        /// Goes through the copy constructor, so it copies exactly the fields listed there and
        /// nothing more.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public FormatConfigInfo Clone() {
          return new FormatConfigInfo(this);
        }

        /// <summary>Field number for the "Name" field.</summary>
        public const int NameFieldNumber = 1;
        /// <summary>
        /// Starts as the empty string and the setter rejects null, so Name is never null and the
        /// Name.Length checks in hashing, writing, sizing and merging need no null test.
        /// </summary>
        private string name_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Name {
          get { return name_; }
          set {
            name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<FormatConfigInfo> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::Reflection.MessageDescriptor Descriptor {
          // Index 0 selects the first message type in the reflection descriptor, the one this
          // class is bound to.
          get { return global::SelbeRel.Models.Network.FormatConfigInfoReflection.Descriptor.MessageTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        /// <summary>Field number for the "Sets" field.</summary>
        public const int SetsFieldNumber = 2;
        /// <summary>
        /// Tag 18 is field 2 with wire type 2 (2 × 8 + 2); strings are never packed, so each
        /// element is written as its own tagged, length-prefixed entry.
        /// </summary>
        private static readonly pb::FieldCodec<string> _repeated_sets_codec
            = pb::FieldCodec.ForString(18);
        private readonly pbc::RepeatedField<string> sets_ = new pbc::RepeatedField<string>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<string> Sets {
          get { return sets_; }
        }

        /// <summary>Field number for the "LegalSets" field.</summary>
        public const int LegalSetsFieldNumber = 3;
        private static readonly pb::FieldCodec<string> _repeated_legalSets_codec
            = pb::FieldCodec.ForString(26);
        private readonly pbc::RepeatedField<string> legalSets_ = new pbc::RepeatedField<string>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<string> LegalSets {
          get { return legalSets_; }
        }

        /// <summary>Field number for the "FilterSets" field.</summary>
        public const int FilterSetsFieldNumber = 4;
        private static readonly pb::FieldCodec<string> _repeated_filterSets_codec
            = pb::FieldCodec.ForString(34);
        private readonly pbc::RepeatedField<string> filterSets_ = new pbc::RepeatedField<string>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<string> FilterSets {
          get { return filterSets_; }
        }

        /// <summary>Field number for the "BannedTitleIds" field.</summary>
        public const int BannedTitleIdsFieldNumber = 5;
        /// <summary>
        /// Tag 40 is field 5 with the varint wire type (5 × 8 + 0), so each id is written under its
        /// own tag; InternalMergeFrom also accepts 42, the packed form of the same field.
        /// </summary>
        private static readonly pb::FieldCodec<uint> _repeated_bannedTitleIds_codec
            = pb::FieldCodec.ForUInt32(40);
        private readonly pbc::RepeatedField<uint> bannedTitleIds_ = new pbc::RepeatedField<uint>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<uint> BannedTitleIds {
          get { return bannedTitleIds_; }
        }

        /// <summary>Field number for the "SuspendedTitleIds" field.</summary>
        public const int SuspendedTitleIdsFieldNumber = 6;
        private static readonly pb::FieldCodec<uint> _repeated_suspendedTitleIds_codec
            = pb::FieldCodec.ForUInt32(48);
        private readonly pbc::RepeatedField<uint> suspendedTitleIds_ = new pbc::RepeatedField<uint>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<uint> SuspendedTitleIds {
          get { return suspendedTitleIds_; }
        }

        /// <summary>Field number for the "AllowedTitleIds" field.</summary>
        public const int AllowedTitleIdsFieldNumber = 7;
        private static readonly pb::FieldCodec<uint> _repeated_allowedTitleIds_codec
            = pb::FieldCodec.ForUInt32(56);
        private readonly pbc::RepeatedField<uint> allowedTitleIds_ = new pbc::RepeatedField<uint>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<uint> AllowedTitleIds {
          get { return allowedTitleIds_; }
        }

        /// <summary>Field number for the "SupressedTitleIds" field.</summary>
        public const int SupressedTitleIdsFieldNumber = 8;
        private static readonly pb::FieldCodec<uint> _repeated_supressedTitleIds_codec
            = pb::FieldCodec.ForUInt32(64);
        private readonly pbc::RepeatedField<uint> supressedTitleIds_ = new pbc::RepeatedField<uint>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<uint> SupressedTitleIds {
          get { return supressedTitleIds_; }
        }

        /// <summary>Field number for the "IndividualCardQuotas" field.</summary>
        public const int IndividualCardQuotasFieldNumber = 9;
        /// <summary>
        /// A map entry goes on the wire as a nested message under tag 74 (9 × 8 + 2) whose key is
        /// field 1 as a varint (tag 8, default 0) and whose value is a Quota under field 2 (tag
        /// 18).
        /// </summary>
        private static readonly pbc::MapField<uint, global::SelbeRel.Models.Network.Quota>.Codec _map_individualCardQuotas_codec
            = new pbc::MapField<uint, global::SelbeRel.Models.Network.Quota>.Codec(pb::FieldCodec.ForUInt32(8, 0), pb::FieldCodec.ForMessage(18, global::SelbeRel.Models.Network.Quota.Parser), 74);
        private readonly pbc::MapField<uint, global::SelbeRel.Models.Network.Quota> individualCardQuotas_ = new pbc::MapField<uint, global::SelbeRel.Models.Network.Quota>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::MapField<uint, global::SelbeRel.Models.Network.Quota> IndividualCardQuotas {
          get { return individualCardQuotas_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CardCountRestrictionInternal {
          get { return cardCountRestrictionInternal_; }
          set {
            cardCountRestrictionInternal_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int FormatTypeInternal {
          get { return formatTypeInternal_; }
          set {
            formatTypeInternal_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SelbeRel.Models.Network.Quota MainDeckQuota {
          get { return mainDeckQuota_; }
          set {
            mainDeckQuota_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SelbeRel.Models.Network.Quota SideBoardQuota {
          get { return sideBoardQuota_; }
          set {
            sideBoardQuota_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SelbeRel.Models.Network.Quota CommandZoneQuota {
          get { return commandZoneQuota_; }
          set {
            commandZoneQuota_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int SideboardBehaviorInternal {
          get { return sideboardBehaviorInternal_; }
          set {
            sideboardBehaviorInternal_ = value;
          }
        }

        /// <summary>
        /// False is the default and is never written, so the wire cannot carry an explicit false,
        /// and MergeFrom cannot turn a true back to false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool UseRebalancedCards {
          get { return useRebalancedCards_; }
          set {
            useRebalancedCards_ = value;
          }
        }

        /// <summary>Field number for the "AllowedCommanderTitleIds" field.</summary>
        public const int AllowedCommanderTitleIdsFieldNumber = 17;
        /// <summary>
        /// Tag 136 is field 17 as a varint (17 × 8); from field 16 on, tags no longer fit in one
        /// byte, and the codec writes the two-byte form itself.
        /// </summary>
        private static readonly pb::FieldCodec<uint> _repeated_allowedCommanderTitleIds_codec
            = pb::FieldCodec.ForUInt32(136);
        private readonly pbc::RepeatedField<uint> allowedCommanderTitleIds_ = new pbc::RepeatedField<uint>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<uint> AllowedCommanderTitleIds {
          get { return allowedCommanderTitleIds_; }
        }

        /// <summary>Field number for the "RestrictToColorIdentity" field.</summary>
        public const int RestrictToColorIdentityInternalFieldNumber = 18;
        /// <summary>
        /// Tag 146 is field 18 length-delimited (18 × 8 + 2); each option is written as a separate
        /// nested message.
        /// </summary>
        private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.RestrictedColorIdentityOption> _repeated_restrictToColorIdentityInternal_codec
            = pb::FieldCodec.ForMessage(146, global::SelbeRel.Models.Network.RestrictedColorIdentityOption.Parser);
        private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.RestrictedColorIdentityOption> restrictToColorIdentityInternal_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.RestrictedColorIdentityOption>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::SelbeRel.Models.Network.RestrictedColorIdentityOption> RestrictToColorIdentityInternal {
          get { return restrictToColorIdentityInternal_; }
        }

        /// <summary>Field number for the "DisallowedCardTypesForMainAndSideboard" field.</summary>
        public const int DisallowedCardTypesForMainAndSideboardInternalFieldNumber = 19;
        /// <summary>
        /// Tag 152 is field 19 as a varint (19 × 8); the packed form 154 is also accepted when
        /// reading, and the ints are the CardType values cast by the wrapper property.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_disallowedCardTypesForMainAndSideboardInternal_codec
            = pb::FieldCodec.ForInt32(152);
        private readonly pbc::RepeatedField<int> disallowedCardTypesForMainAndSideboardInternal_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> DisallowedCardTypesForMainAndSideboardInternal {
          get { return disallowedCardTypesForMainAndSideboardInternal_; }
        }

        /// <summary>Field number for the "RestrictToCommandZoneCardType" field.</summary>
        public const int RestrictToCommandZoneCardTypeInternalFieldNumber = 20;
        private static readonly pb::FieldCodec<int> _repeated_restrictToCommandZoneCardTypeInternal_codec
            = pb::FieldCodec.ForInt32(160);
        private readonly pbc::RepeatedField<int> restrictToCommandZoneCardTypeInternal_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> RestrictToCommandZoneCardTypeInternal {
          get { return restrictToCommandZoneCardTypeInternal_; }
        }

        /// <summary>Field number for the "RarityPerCardQuotas" field.</summary>
        public const int RarityPerCardQuotasInternalFieldNumber = 21;
        /// <summary>
        /// Same entry layout as the individual card quota map, with int keys in place of uint,
        /// under tag 170 (21 × 8 + 2); the keys are Rarity values cast to int by
        /// RarityPerCardQuotas.
        /// </summary>
        private static readonly pbc::MapField<int, global::SelbeRel.Models.Network.Quota>.Codec _map_rarityPerCardQuotasInternal_codec
            = new pbc::MapField<int, global::SelbeRel.Models.Network.Quota>.Codec(pb::FieldCodec.ForInt32(8, 0), pb::FieldCodec.ForMessage(18, global::SelbeRel.Models.Network.Quota.Parser), 170);
        private readonly pbc::MapField<int, global::SelbeRel.Models.Network.Quota> rarityPerCardQuotasInternal_ = new pbc::MapField<int, global::SelbeRel.Models.Network.Quota>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::MapField<int, global::SelbeRel.Models.Network.Quota> RarityPerCardQuotasInternal {
          get { return rarityPerCardQuotasInternal_; }
        }

        /// <summary>Field number for the "RarityTotalQuotas" field.</summary>
        public const int RarityTotalQuotasInternalFieldNumber = 22;
        /// <summary>
        /// Tag 178 is field 22 length-delimited (22 × 8 + 2), with the same key and value layout.
        /// </summary>
        private static readonly pbc::MapField<int, global::SelbeRel.Models.Network.Quota>.Codec _map_rarityTotalQuotasInternal_codec
            = new pbc::MapField<int, global::SelbeRel.Models.Network.Quota>.Codec(pb::FieldCodec.ForInt32(8, 0), pb::FieldCodec.ForMessage(18, global::SelbeRel.Models.Network.Quota.Parser), 178);
        private readonly pbc::MapField<int, global::SelbeRel.Models.Network.Quota> rarityTotalQuotasInternal_ = new pbc::MapField<int, global::SelbeRel.Models.Network.Quota>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::MapField<int, global::SelbeRel.Models.Network.Quota> RarityTotalQuotasInternal {
          get { return rarityTotalQuotasInternal_; }
        }

        /// <summary>Field number for the "BannedAsCommanderTitleIds" field.</summary>
        public const int BannedAsCommanderTitleIdsFieldNumber = 23;
        /// <summary>
        /// Tag 184 is field 23 as a varint (23 × 8); its packed form 186 is also accepted when
        /// reading.
        /// </summary>
        private static readonly pb::FieldCodec<uint> _repeated_bannedAsCommanderTitleIds_codec
            = pb::FieldCodec.ForUInt32(184);
        private readonly pbc::RepeatedField<uint> bannedAsCommanderTitleIds_ = new pbc::RepeatedField<uint>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<uint> BannedAsCommanderTitleIds {
          get { return bannedAsCommanderTitleIds_; }
        }

        /// <summary>
        /// An argument that is not a FormatConfigInfo becomes null through the as cast and so
        /// compares unequal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as FormatConfigInfo);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(FormatConfigInfo other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Name != other.Name) return false;
          // RepeatedField equality checks elements in order, so the same strings or ids in a
          // different order make the messages unequal.
          if(!sets_.Equals(other.sets_)) return false;
          if(!legalSets_.Equals(other.legalSets_)) return false;
          if(!filterSets_.Equals(other.filterSets_)) return false;
          if(!bannedTitleIds_.Equals(other.bannedTitleIds_)) return false;
          if(!suspendedTitleIds_.Equals(other.suspendedTitleIds_)) return false;
          if(!allowedTitleIds_.Equals(other.allowedTitleIds_)) return false;
          if(!supressedTitleIds_.Equals(other.supressedTitleIds_)) return false;
          if (!IndividualCardQuotas.Equals(other.IndividualCardQuotas)) return false;
          if (CardCountRestrictionInternal != other.CardCountRestrictionInternal) return false;
          if (FormatTypeInternal != other.FormatTypeInternal) return false;
          if (!object.Equals(MainDeckQuota, other.MainDeckQuota)) return false;
          if (!object.Equals(SideBoardQuota, other.SideBoardQuota)) return false;
          if (!object.Equals(CommandZoneQuota, other.CommandZoneQuota)) return false;
          if (SideboardBehaviorInternal != other.SideboardBehaviorInternal) return false;
          if (UseRebalancedCards != other.UseRebalancedCards) return false;
          if(!allowedCommanderTitleIds_.Equals(other.allowedCommanderTitleIds_)) return false;
          if(!restrictToColorIdentityInternal_.Equals(other.restrictToColorIdentityInternal_)) return false;
          if(!disallowedCardTypesForMainAndSideboardInternal_.Equals(other.disallowedCardTypesForMainAndSideboardInternal_)) return false;
          if(!restrictToCommandZoneCardTypeInternal_.Equals(other.restrictToCommandZoneCardTypeInternal_)) return false;
          if (!RarityPerCardQuotasInternal.Equals(other.RarityPerCardQuotasInternal)) return false;
          if (!RarityTotalQuotasInternal.Equals(other.RarityTotalQuotasInternal)) return false;
          if(!bannedAsCommanderTitleIds_.Equals(other.bannedAsCommanderTitleIds_)) return false;
          // This two-argument Equals is the static object.Equals, so two null unknown-field sets
          // count as equal.
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (Name.Length != 0) hash ^= Name.GetHashCode();
          hash ^= sets_.GetHashCode();
          hash ^= legalSets_.GetHashCode();
          hash ^= filterSets_.GetHashCode();
          hash ^= bannedTitleIds_.GetHashCode();
          hash ^= suspendedTitleIds_.GetHashCode();
          hash ^= allowedTitleIds_.GetHashCode();
          hash ^= supressedTitleIds_.GetHashCode();
          hash ^= IndividualCardQuotas.GetHashCode();
          if (CardCountRestrictionInternal != 0) hash ^= CardCountRestrictionInternal.GetHashCode();
          if (FormatTypeInternal != 0) hash ^= FormatTypeInternal.GetHashCode();
          if (mainDeckQuota_ != null) hash ^= MainDeckQuota.GetHashCode();
          if (sideBoardQuota_ != null) hash ^= SideBoardQuota.GetHashCode();
          if (commandZoneQuota_ != null) hash ^= CommandZoneQuota.GetHashCode();
          if (SideboardBehaviorInternal != 0) hash ^= SideboardBehaviorInternal.GetHashCode();
          if (UseRebalancedCards != false) hash ^= UseRebalancedCards.GetHashCode();
          hash ^= allowedCommanderTitleIds_.GetHashCode();
          hash ^= restrictToColorIdentityInternal_.GetHashCode();
          hash ^= disallowedCardTypesForMainAndSideboardInternal_.GetHashCode();
          hash ^= restrictToCommandZoneCardTypeInternal_.GetHashCode();
          hash ^= RarityPerCardQuotasInternal.GetHashCode();
          hash ^= RarityTotalQuotasInternal.GetHashCode();
          hash ^= bannedAsCommanderTitleIds_.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          // Renders the message as JSON for diagnostics; this is not the binary wire form.
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          if (Name.Length != 0) {
            // Tag 10 is field 1 with wire type 2 (1 × 8 + 2), followed by the length-prefixed
            // UTF-8 string.
            output.WriteRawTag(10);
            output.WriteString(Name);
          }
          sets_.WriteTo(ref output, _repeated_sets_codec);
          legalSets_.WriteTo(ref output, _repeated_legalSets_codec);
          filterSets_.WriteTo(ref output, _repeated_filterSets_codec);
          bannedTitleIds_.WriteTo(ref output, _repeated_bannedTitleIds_codec);
          suspendedTitleIds_.WriteTo(ref output, _repeated_suspendedTitleIds_codec);
          allowedTitleIds_.WriteTo(ref output, _repeated_allowedTitleIds_codec);
          supressedTitleIds_.WriteTo(ref output, _repeated_supressedTitleIds_codec);
          individualCardQuotas_.WriteTo(ref output, _map_individualCardQuotas_codec);
          if (CardCountRestrictionInternal != 0) {
            // Tags 80, 88 and 120 are fields 10, 11 and 15 as varints (field × 8); the Quota tags
            // 98, 106 and 114 are fields 12 to 14 length-delimited (field × 8 + 2).
            output.WriteRawTag(80);
            output.WriteInt32(CardCountRestrictionInternal);
          }
          if (FormatTypeInternal != 0) {
            output.WriteRawTag(88);
            output.WriteInt32(FormatTypeInternal);
          }
          // Writing any non-null Quota, even an all-default one, keeps its presence across a write
          // and parse.
          if (mainDeckQuota_ != null) {
            output.WriteRawTag(98);
            output.WriteMessage(MainDeckQuota);
          }
          if (sideBoardQuota_ != null) {
            output.WriteRawTag(106);
            output.WriteMessage(SideBoardQuota);
          }
          if (commandZoneQuota_ != null) {
            output.WriteRawTag(114);
            output.WriteMessage(CommandZoneQuota);
          }
          if (SideboardBehaviorInternal != 0) {
            output.WriteRawTag(120);
            output.WriteInt32(SideboardBehaviorInternal);
          }
          if (UseRebalancedCards != false) {
            // Field 16 as a varint gives tag 128, which takes two varint bytes: 128, with the
            // continuation bit set and low bits zero, then 1.
            output.WriteRawTag(128, 1);
            output.WriteBool(UseRebalancedCards);
          }
          allowedCommanderTitleIds_.WriteTo(ref output, _repeated_allowedCommanderTitleIds_codec);
          restrictToColorIdentityInternal_.WriteTo(ref output, _repeated_restrictToColorIdentityInternal_codec);
          disallowedCardTypesForMainAndSideboardInternal_.WriteTo(ref output, _repeated_disallowedCardTypesForMainAndSideboardInternal_codec);
          restrictToCommandZoneCardTypeInternal_.WriteTo(ref output, _repeated_restrictToCommandZoneCardTypeInternal_codec);
          rarityPerCardQuotasInternal_.WriteTo(ref output, _map_rarityPerCardQuotasInternal_codec);
          rarityTotalQuotasInternal_.WriteTo(ref output, _map_rarityTotalQuotasInternal_codec);
          bannedAsCommanderTitleIds_.WriteTo(ref output, _repeated_bannedAsCommanderTitleIds_codec);
          // Unknown fields go last, after all known ones, so fields read but not understood are
          // passed on rather than dropped.
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (Name.Length != 0) {
            // One byte for tag 10 plus what ComputeStringSize counts, the length prefix and the
            // UTF-8 bytes together; a Name of "ab" adds 1 + 1 + 2 = 4.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
          }
          size += sets_.CalculateSize(_repeated_sets_codec);
          size += legalSets_.CalculateSize(_repeated_legalSets_codec);
          size += filterSets_.CalculateSize(_repeated_filterSets_codec);
          size += bannedTitleIds_.CalculateSize(_repeated_bannedTitleIds_codec);
          size += suspendedTitleIds_.CalculateSize(_repeated_suspendedTitleIds_codec);
          size += allowedTitleIds_.CalculateSize(_repeated_allowedTitleIds_codec);
          size += supressedTitleIds_.CalculateSize(_repeated_supressedTitleIds_codec);
          size += individualCardQuotas_.CalculateSize(_map_individualCardQuotas_codec);
          if (CardCountRestrictionInternal != 0) {
            // The 1 counts the one-byte tag and ComputeInt32Size counts the varint, which takes 10
            // bytes for a negative value because negatives are sign-extended to 64 bits.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(CardCountRestrictionInternal);
          }
          if (FormatTypeInternal != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(FormatTypeInternal);
          }
          if (mainDeckQuota_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(MainDeckQuota);
          }
          if (sideBoardQuota_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(SideBoardQuota);
          }
          if (commandZoneQuota_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(CommandZoneQuota);
          }
          if (SideboardBehaviorInternal != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(SideboardBehaviorInternal);
          }
          if (UseRebalancedCards != false) {
            // Two bytes for tag 128 and one byte for the value true.
            size += 2 + 1;
          }
          size += allowedCommanderTitleIds_.CalculateSize(_repeated_allowedCommanderTitleIds_codec);
          size += restrictToColorIdentityInternal_.CalculateSize(_repeated_restrictToColorIdentityInternal_codec);
          size += disallowedCardTypesForMainAndSideboardInternal_.CalculateSize(_repeated_disallowedCardTypesForMainAndSideboardInternal_codec);
          size += restrictToCommandZoneCardTypeInternal_.CalculateSize(_repeated_restrictToCommandZoneCardTypeInternal_codec);
          size += rarityPerCardQuotasInternal_.CalculateSize(_map_rarityPerCardQuotasInternal_codec);
          size += rarityTotalQuotasInternal_.CalculateSize(_map_rarityTotalQuotasInternal_codec);
          size += bannedAsCommanderTitleIds_.CalculateSize(_repeated_bannedAsCommanderTitleIds_codec);
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(FormatConfigInfo other) {
          if (other == null) {
            return;
          }
          if (other.Name.Length != 0) {
            Name = other.Name;
          }
          sets_.Add(other.sets_);
          legalSets_.Add(other.legalSets_);
          filterSets_.Add(other.filterSets_);
          bannedTitleIds_.Add(other.bannedTitleIds_);
          suspendedTitleIds_.Add(other.suspendedTitleIds_);
          allowedTitleIds_.Add(other.allowedTitleIds_);
          supressedTitleIds_.Add(other.supressedTitleIds_);
          individualCardQuotas_.Add(other.individualCardQuotas_);
          if (other.CardCountRestrictionInternal != 0) {
            CardCountRestrictionInternal = other.CardCountRestrictionInternal;
          }
          if (other.FormatTypeInternal != 0) {
            FormatTypeInternal = other.FormatTypeInternal;
          }
          if (other.mainDeckQuota_ != null) {
            // An absent Quota is first created empty so the merge has a target; the new object
            // belongs to this message and only receives other's values.
            if (mainDeckQuota_ == null) {
              MainDeckQuota = new global::SelbeRel.Models.Network.Quota();
            }
            MainDeckQuota.MergeFrom(other.MainDeckQuota);
          }
          if (other.sideBoardQuota_ != null) {
            if (sideBoardQuota_ == null) {
              SideBoardQuota = new global::SelbeRel.Models.Network.Quota();
            }
            SideBoardQuota.MergeFrom(other.SideBoardQuota);
          }
          if (other.commandZoneQuota_ != null) {
            if (commandZoneQuota_ == null) {
              CommandZoneQuota = new global::SelbeRel.Models.Network.Quota();
            }
            CommandZoneQuota.MergeFrom(other.CommandZoneQuota);
          }
          if (other.SideboardBehaviorInternal != 0) {
            SideboardBehaviorInternal = other.SideboardBehaviorInternal;
          }
          if (other.UseRebalancedCards != false) {
            UseRebalancedCards = other.UseRebalancedCards;
          }
          allowedCommanderTitleIds_.Add(other.allowedCommanderTitleIds_);
          restrictToColorIdentityInternal_.Add(other.restrictToColorIdentityInternal_);
          disallowedCardTypesForMainAndSideboardInternal_.Add(other.disallowedCardTypesForMainAndSideboardInternal_);
          restrictToCommandZoneCardTypeInternal_.Add(other.restrictToCommandZoneCardTypeInternal_);
          rarityPerCardQuotasInternal_.Add(other.rarityPerCardQuotasInternal_);
          rarityTotalQuotasInternal_.Add(other.rarityTotalQuotasInternal_);
          bannedAsCommanderTitleIds_.Add(other.bannedAsCommanderTitleIds_);
          // Combines both unknown-field sets; the result stays null when neither side has any.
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
              // If a scalar field appears more than once, the last value read wins.
              case 10: {
                Name = input.ReadString();
                break;
              }
              case 18: {
                sets_.AddEntriesFrom(ref input, _repeated_sets_codec);
                break;
              }
              case 26: {
                legalSets_.AddEntriesFrom(ref input, _repeated_legalSets_codec);
                break;
              }
              case 34: {
                filterSets_.AddEntriesFrom(ref input, _repeated_filterSets_codec);
                break;
              }
              // Case 42 is the packed form and 40 the one-element-per-tag form of field 5;
              // AddEntriesFrom reads whichever the tag indicates, so both encodings yield the same
              // list.
              case 42:
              case 40: {
                bannedTitleIds_.AddEntriesFrom(ref input, _repeated_bannedTitleIds_codec);
                break;
              }
              case 50:
              case 48: {
                suspendedTitleIds_.AddEntriesFrom(ref input, _repeated_suspendedTitleIds_codec);
                break;
              }
              case 58:
              case 56: {
                allowedTitleIds_.AddEntriesFrom(ref input, _repeated_allowedTitleIds_codec);
                break;
              }
              case 66:
              case 64: {
                supressedTitleIds_.AddEntriesFrom(ref input, _repeated_supressedTitleIds_codec);
                break;
              }
              // Each tag-74 entry sets one key; a key that appears again is replaced by the later
              // entry.
              case 74: {
                individualCardQuotas_.AddEntriesFrom(ref input, _map_individualCardQuotas_codec);
                break;
              }
              case 80: {
                CardCountRestrictionInternal = input.ReadInt32();
                break;
              }
              case 88: {
                FormatTypeInternal = input.ReadInt32();
                break;
              }
              case 98: {
                // A Quota field that appears more than once in the input merges into the object
                // from its earlier occurrence instead of replacing it, as protobuf requires for
                // message fields.
                if (mainDeckQuota_ == null) {
                  MainDeckQuota = new global::SelbeRel.Models.Network.Quota();
                }
                input.ReadMessage(MainDeckQuota);
                break;
              }
              case 106: {
                if (sideBoardQuota_ == null) {
                  SideBoardQuota = new global::SelbeRel.Models.Network.Quota();
                }
                input.ReadMessage(SideBoardQuota);
                break;
              }
              case 114: {
                if (commandZoneQuota_ == null) {
                  CommandZoneQuota = new global::SelbeRel.Models.Network.Quota();
                }
                input.ReadMessage(CommandZoneQuota);
                break;
              }
              case 120: {
                SideboardBehaviorInternal = input.ReadInt32();
                break;
              }
              // ReadTag returns the decoded tag value, so the two-byte wire tag of field 16
              // arrives here as the single number 128.
              case 128: {
                UseRebalancedCards = input.ReadBool();
                break;
              }
              case 138:
              case 136: {
                allowedCommanderTitleIds_.AddEntriesFrom(ref input, _repeated_allowedCommanderTitleIds_codec);
                break;
              }
              // Each tag-146 entry parses into a new RestrictedColorIdentityOption appended to the
              // list; separate entries are never merged with each other.
              case 146: {
                restrictToColorIdentityInternal_.AddEntriesFrom(ref input, _repeated_restrictToColorIdentityInternal_codec);
                break;
              }
              case 154:
              case 152: {
                disallowedCardTypesForMainAndSideboardInternal_.AddEntriesFrom(ref input, _repeated_disallowedCardTypesForMainAndSideboardInternal_codec);
                break;
              }
              case 162:
              case 160: {
                restrictToCommandZoneCardTypeInternal_.AddEntriesFrom(ref input, _repeated_restrictToCommandZoneCardTypeInternal_codec);
                break;
              }
              // Keys arrive as raw ints; RarityPerCardQuotas casts them to Rarity only when it is
              // read.
              case 170: {
                rarityPerCardQuotasInternal_.AddEntriesFrom(ref input, _map_rarityPerCardQuotasInternal_codec);
                break;
              }
              case 178: {
                rarityTotalQuotasInternal_.AddEntriesFrom(ref input, _map_rarityTotalQuotasInternal_codec);
                break;
              }
              case 186:
              case 184: {
                bannedAsCommanderTitleIds_.AddEntriesFrom(ref input, _repeated_bannedAsCommanderTitleIds_codec);
                break;
              }
            }
          }
        }

        #endregion
    }
}
