/*
 * Defines AbilityType, a protobuf enum in which each member ties a C# name to an int32 number and,
 * through OriginalName, to a proto-style text name. Binary protobuf data carries only the number,
 * so the numbers are what must stay stable; the OriginalName strings matter when values are turned
 * into JSON text. Numbers mostly rise in declaration order, but there are gaps, members related by
 * name sit far apart, one block is declared in descending order, and two very large values close
 * the list. The type holds no state or logic of its own.
 */
namespace Alvivik.Ixrera.Gre.External.Messaging {

    /// <summary>
    /// The backing type is int, the C# default, which matches protobuf's int32 enums. Any int can
    /// be stored in this type, including numbers with no member such as 17 or 426, so a switch over
    /// it needs a default branch, and Enum.IsDefined is false for such numbers. Enum.ToString
    /// returns the C# member name, such as EnterZoneTapped, not the OriginalName text; for a number
    /// with no member it returns the digits, such as "17".
    /// </summary>
    public enum AbilityType {
        /// <summary>
        /// Zero is default(AbilityType), so a new variable, a zeroed field or a value never set
        /// reads as None. Protobuf also falls back to the zero member when an enum field is absent.
        /// If a real ability were given 0, "not set" and that ability could no longer be told
        /// apart.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_None")] None = 0,
        /// <summary>
        /// Every OriginalName string is the shared prefix AbilityType_ plus a suffix, and that full
        /// string is the proto-level name. Google.Protobuf's JsonFormatter writes this string, for
        /// example "AbilityType_Deathtouch", rather than the C# name. Editing an attribute string
        /// therefore changes JSON output. Renaming a C# member changes neither the binary encoding
        /// nor the JSON text.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Deathtouch")] Deathtouch = 1,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Defender")] Defender = 2,
        /// <summary>
        /// The type has no Flags attribute, and its values are consecutive integers rather than
        /// powers of two, so members cannot be combined or tested with bitwise operators. For
        /// example, Deathtouch | Defender is 1 | 2 = 3, which is DoubleStrike, not a set holding
        /// both. Code that needs several abilities at once must keep a collection of values.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_DoubleStrike")] DoubleStrike = 3,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Enchant")] Enchant = 4,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Equip")] Equip = 5,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_FirstStrike")] FirstStrike = 6,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Flash")] Flash = 7,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Flying")] Flying = 8,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Haste")] Haste = 9,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Hexproof")] Hexproof = 10,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Intimidate")] Intimidate = 11,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Lifelink")] Lifelink = 12,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Reach")] Reach = 13,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Trample")] Trample = 14,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Vigilance")] Vigilance = 15,
        /// <summary>
        /// Landwalk (16) and Plainswalk through Forestwalk (232–236) share the "walk" part of their
        /// names but are far apart in number. A check meant to cover all six must list each value,
        /// because no single numeric range contains them and nothing else.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Landwalk")] Landwalk = 16,
        /// <summary>
        /// The numbering jumps from 16 to 21, so 17 through 20 have no member. A peer that sends 17
        /// still yields an AbilityType holding 17, but nothing here names it. Giving a new member
        /// one of these numbers would change how such data reads back, so the gap has to be kept in
        /// mind when adding members.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_ProtectionFrom")] ProtectionFrom = 21,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Shroud")] Shroud = 22,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Banding")] Banding = 23,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Rampage")] Rampage = 24,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_CumulativeUpkeep")] CumulativeUpkeep = 25,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Flanking")] Flanking = 26,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Phasing")] Phasing = 27,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Buyback")] Buyback = 28,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Shadow")] Shadow = 29,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Cycling")] Cycling = 30,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Echo")] Echo = 31,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Horsemanship")] Horsemanship = 32,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Fading")] Fading = 33,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Kicker")] Kicker = 34,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Flashback")] Flashback = 35,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Madness")] Madness = 36,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Morph")] Morph = 37,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Fear")] Fear = 38,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Amplify")] Amplify = 39,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Provoke")] Provoke = 40,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Storm")] Storm = 41,
        /// <summary>
        /// AffinityFor (42) is the only affinity member below 100. AffinityForArtifacts (177),
        /// AffinityForEquipment (268), AffinityForOutlaws (333), AffinityForAuras (337) and
        /// AffinityForGoats (396) are spread across the list. Grouping them by number would need
        /// five separate tests, because each sits between unrelated members.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_AffinityFor")] AffinityFor = 42,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Entwine")] Entwine = 43,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Modular")] Modular = 44,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Sunburst")] Sunburst = 45,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Bushido")] Bushido = 46,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Soulshift")] Soulshift = 47,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Splice")] Splice = 48,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Offering")] Offering = 49,
        /// <summary>
        /// Ninjutsu (50) and CommanderNinjutsu (370) are separate values 320 apart. Code that
        /// handles one does not reach the other unless it names both.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Ninjutsu")] Ninjutsu = 50,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Epic")] Epic = 51,
        /// <summary>
        /// Convoke (52) and TapForConvoke (172) are independent values, as are Improvise (157) with
        /// TapForImprovise (161) and Delve (67) with ExileForDelve (315). Neither member of any
        /// pair can be derived from the other by a fixed offset: the differences are 120, 4 and
        /// 248.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Convoke")] Convoke = 52,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Dredge")] Dredge = 53,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Transmute")] Transmute = 54,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Bloodthirst")] Bloodthirst = 55,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Haunt")] Haunt = 56,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Replicate")] Replicate = 57,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Forecast")] Forecast = 58,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Graft")] Graft = 59,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Recover")] Recover = 60,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Ripple")] Ripple = 61,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_SplitSecond")] SplitSecond = 62,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Suspend")] Suspend = 63,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Vanishing")] Vanishing = 64,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Absorb")] Absorb = 65,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_AuraSwap")] AuraSwap = 66,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Delve")] Delve = 67,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Fortify")] Fortify = 68,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Frenzy")] Frenzy = 69,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Gravestorm")] Gravestorm = 70,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Poisonous")] Poisonous = 71,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Transfigure")] Transfigure = 72,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Champion")] Champion = 73,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Changeling")] Changeling = 74,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Evoke")] Evoke = 75,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Hideaway")] Hideaway = 76,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Prowl")] Prowl = 77,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Reinforce")] Reinforce = 78,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Conspire")] Conspire = 79,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Persist")] Persist = 80,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Wither")] Wither = 81,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Retrace")] Retrace = 82,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Devour")] Devour = 83,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Exalted")] Exalted = 84,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Unearth")] Unearth = 85,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Cascade")] Cascade = 86,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Annihilator")] Annihilator = 87,
        /// <summary>
        /// LevelUp (88), Level (109) and StationLevel (374) all contain "Level" but are unrelated
        /// in number. Matching them by C# name text would work only through ToString, which returns
        /// these exact names.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_LevelUp")] LevelUp = 88,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Rebound")] Rebound = 89,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_UmbraArmor")] UmbraArmor = 90,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Infect")] Infect = 91,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_BattleCry")] BattleCry = 92,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_LivingWeapon")] LivingWeapon = 93,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Undying")] Undying = 94,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Miracle")] Miracle = 95,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Soulbond")] Soulbond = 96,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Overload")] Overload = 97,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Scavenge")] Scavenge = 98,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Unleash")] Unleash = 99,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Cipher")] Cipher = 100,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Evolve")] Evolve = 101,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Extort")] Extort = 102,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Fuse")] Fuse = 103,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Indestructible")] Indestructible = 104,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Regenerate")] Regenerate = 105,
        /// <summary>
        /// For proto names that contain inner underscores, the C# name drops the underscores and
        /// joins the words, so AbilityType_EnterZone_Tapped becomes EnterZoneTapped. A proto name
        /// therefore cannot be rebuilt by putting the prefix in front of ToString output; here that
        /// would give AbilityType_EnterZoneTapped. The attribute is the only shown source of the
        /// exact string.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_EnterZone_Tapped")] EnterZoneTapped = 106,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_EnterZone_Controlled")] EnterZoneControlled = 107,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_EnterZone_Attached")] EnterZoneAttached = 108,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Level")] Level = 109,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_EnterZone_WithCounters")] EnterZoneWithCounters = 110,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_TurnFaceUp_WithCounters")] TurnFaceUpWithCounters = 111,
        /// <summary>
        /// Numbers 112 and 113 have no member; the value steps from TurnFaceUpWithCounters = 111
        /// straight to PlaneswalkerLoyaltyReplacement = 114. An incoming 112 or 113 remains an
        /// unnamed int, which ToString shows as digits.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_PlaneswalkerLoyaltyReplacement")] PlaneswalkerLoyaltyReplacement = 114,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_CastCommanderFromCommandZone")] CastCommanderFromCommandZone = 115,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_CommanderZoneTransferReplacement")] CommanderZoneTransferReplacement = 116,
        /// <summary>
        /// Numbers 117 through 121 have no member; the value steps from
        /// CommanderZoneTransferReplacement = 116 to Multikicker = 122. Kicker (34) and Multikicker
        /// (122) are unrelated numbers despite their names.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Multikicker")] Multikicker = 122,
        /// <summary>
        /// BasicLandcycling through Wizardcycling occupy 123–130 with no gaps. After
        /// BasicLandcycling they run in alphabetical order of name: Forest, Island, Mountain,
        /// Plains, Sliver, Swamp, Wizard. Cycling itself is 30. A range test over 123–130 matches
        /// exactly these eight members and misses Cycling.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_BasicLandcycling")] BasicLandcycling = 123,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Forestcycling")] Forestcycling = 124,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Islandcycling")] Islandcycling = 125,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Mountaincycling")] Mountaincycling = 126,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Plainscycling")] Plainscycling = 127,
        /// <summary>
        /// Protobuf writes an enum as a varint with seven payload bits per byte. Values 0–127 take
        /// one byte, so everything up to Plainscycling = 127 costs one byte per field.
        /// Slivercycling = 128 is the first value that needs two bytes: 0x80 0x01. Two bytes reach
        /// up to 16383.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Slivercycling")] Slivercycling = 128,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Swampcycling")] Swampcycling = 129,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Wizardcycling")] Wizardcycling = 130,
        /// <summary>
        /// Numbers 131 through 133 have no member; the value steps from Wizardcycling = 130 to
        /// Monstrosity = 134. These numbers, like the other gaps, decode to unnamed values rather
        /// than failing.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Monstrosity")] Monstrosity = 134,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Tribute")] Tribute = 135,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Outlast")] Outlast = 136,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Prowess")] Prowess = 137,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Bolster")] Bolster = 138,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_PlaneswalkerDamageRedirection")] PlaneswalkerDamageRedirection = 139,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_OrderObjectsEnteringGraveyard")] OrderObjectsEnteringGraveyard = 140,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_OrderObjectsEnteringLibrary")] OrderObjectsEnteringLibrary = 141,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Menace")] Menace = 142,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Skulk")] Skulk = 143,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Ingest")] Ingest = 144,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Manifest")] Manifest = 145,
        /// <summary>
        /// Number 146 has no member, between Manifest = 145 and Emerge = 147. ManifestDread, much
        /// later at 351, is a separate value; it is not Manifest plus an offset that follows any
        /// visible pattern.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Emerge")] Emerge = 147,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Deliverance")] Deliverance = 148,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_CastWithoutPayingManaCost")] CastWithoutPayingManaCost = 149,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Megamorph")] Megamorph = 150,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Devoid")] Devoid = 151,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_SacrificeClue")] SacrificeClue = 152,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Escalate")] Escalate = 153,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Fabricate")] Fabricate = 154,
        /// <summary>
        /// Number 155 has no member, between Fabricate = 154 and Crew = 156. A loop from 1 to the
        /// highest value, calling Enum.IsDefined, would skip this number along with every other
        /// gap.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Crew")] Crew = 156,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Improvise")] Improvise = 157,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_ChooseZoneForMutuallyExclusiveZoneTransfers")] ChooseZoneForMutuallyExclusiveZoneTransfers = 158,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Aftermath")] Aftermath = 159,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Embalm")] Embalm = 160,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_TapForImprovise")] TapForImprovise = 161,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Exert")] Exert = 162,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Eternalize")] Eternalize = 163,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Afflict")] Afflict = 164,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Ascend")] Ascend = 165,
        /// <summary>
        /// SagaChapter, SagaLoreReplacement and SagaLoreTurn take 166–168 in a row. A range test
        /// over those three numbers matches only the Saga-prefixed members.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_SagaChapter")] SagaChapter = 166,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_SagaLoreReplacement")] SagaLoreReplacement = 167,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_SagaLoreTurn")] SagaLoreTurn = 168,
        /// <summary>
        /// Surveil (169) stands alone. Surveil1 through Surveil5 sit at 269–273, a hundred numbers
        /// later, so the unnumbered member is not the first of that run.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Surveil")] Surveil = 169,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Jumpstart")] Jumpstart = 170,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Mentor")] Mentor = 171,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_TapForConvoke")] TapForConvoke = 172,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Afterlife")] Afterlife = 173,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Spectacle")] Spectacle = 174,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Riot")] Riot = 175,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Adapt")] Adapt = 176,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_AffinityForArtifacts")] AffinityForArtifacts = 177,
        /// <summary>
        /// Scry1 through Scry4 are consecutive (178–181), so Scry1 + (n − 1) gives ScryN for n from
        /// 1 to 4. For example, n = 3 gives 178 + 2 = 180 = Scry3. For n = 5 the same sum gives
        /// 182, which is ScryX, not a fifth count, so any arithmetic use must check n ≤ 4 first.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Scry1")] Scry1 = 178,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Scry2")] Scry2 = 179,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Scry3")] Scry3 = 180,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Scry4")] Scry4 = 181,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_ScryX")] ScryX = 182,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_SacrificeTreasure")] SacrificeTreasure = 183,
        /// <summary>
        /// ProtectionFromChosenColor (184) comes just before the five single-letter members
        /// ProtectionFromW, U, B, R, G (185–189), which run in the letter order W, U, B, R, G. The
        /// letter members can be reached as ProtectionFromW + index for index 0–4.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_ProtectionFromChosenColor")] ProtectionFromChosenColor = 184,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_ProtectionFromW")] ProtectionFromW = 185,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_ProtectionFromU")] ProtectionFromU = 186,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_ProtectionFromB")] ProtectionFromB = 187,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_ProtectionFromR")] ProtectionFromR = 188,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_ProtectionFromG")] ProtectionFromG = 189,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_HexproofFromChosen")] HexproofFromChosen = 190,
        /// <summary>
        /// HexproofFromW through HexproofFromG (191–195) use the same letter order as
        /// ProtectionFromW through ProtectionFromG. Each is exactly 6 higher: ProtectionFromR = 188
        /// and HexproofFromR = 194. HexproofFromChosen (190) likewise sits 6 above
        /// ProtectionFromChosenColor (184).
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_HexproofFromW")] HexproofFromW = 191,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_HexproofFromU")] HexproofFromU = 192,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_HexproofFromB")] HexproofFromB = 193,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_HexproofFromR")] HexproofFromR = 194,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_HexproofFromG")] HexproofFromG = 195,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Adventure")] Adventure = 196,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_SacrificeFood")] SacrificeFood = 197,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_SacrificeGold")] SacrificeGold = 198,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Escape")] Escape = 199,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Fight")] Fight = 200,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_UntapOptional")] UntapOptional = 201,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Companion")] Companion = 202,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Mutate")] Mutate = 203,
        /// <summary>
        /// The Protection-prefixed members are scattered: 21, 184–189, 204, 206, 257, 258, 266,
        /// 288, 289, 301, 339, 340, 367, 368 and 381. A test for "any protection" must list them
        /// all, or match on the name, because no numeric range isolates them.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_ProtectionFromDogs")] ProtectionFromDogs = 204,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Mill")] Mill = 205,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_ProtectionFromChosenName")] ProtectionFromChosenName = 206,
        /// <summary>
        /// The proto suffix MDFC becomes Mdfc in C#, with only the first letter kept upper case. So
        /// ToString gives "Mdfc", while JSON output written by JsonFormatter carries
        /// "AbilityType_MDFC". A case-sensitive comparison between the two forms fails.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_MDFC")] Mdfc = 207,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Foretell")] Foretell = 208,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Boast")] Boast = 209,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_SacrificeShard")] SacrificeShard = 210,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Ward")] Ward = 211,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Learn")] Learn = 212,
        /// <summary>
        /// ReboundDelayedTrigger (213) and Rebound (89) are separate values. Each DelayedTrigger
        /// member here is a value in its own right: Blitz 240 / 247, Dash 274 / 275, Warp 371 /
        /// 372. Handling the base member does not handle its delayed-trigger member.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_ReboundDelayedTrigger")] ReboundDelayedTrigger = 213,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Decayed")] Decayed = 214,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Disturb")] Disturb = 215,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Daybound")] Daybound = 216,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Nightbound")] Nightbound = 217,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_VentureIntoTheDungeon")] VentureIntoTheDungeon = 218,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_RollD20")] RollD20 = 219,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Training")] Training = 220,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Cleave")] Cleave = 221,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Exploit")] Exploit = 222,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Accept")] Accept = 223,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Conjure")] Conjure = 224,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Perpetual")] Perpetual = 225,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Seek")] Seek = 226,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_WinsTheFight")] WinsTheFight = 227,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Proliferate")] Proliferate = 228,
        /// <summary>
        /// Support2, Support3 and Support6 are consecutive (229–231), but their suffixes are not.
        /// Support2 + 4 = 233, which is Islandwalk, not Support6. Arithmetic on the suffix breaks
        /// here; a lookup keyed by the count is needed.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Support2")] Support2 = 229,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Support3")] Support3 = 230,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Support6")] Support6 = 231,
        /// <summary>
        /// The walk members run Plains, Island, Swamp, Mountain, Forest (232–236), unlike the
        /// alphabetical cycling block at 124–129. The gap between matching members is not constant:
        /// Plainscycling 127 to Plainswalk 232 is 105, but Islandcycling 125 to Islandwalk 233 is
        /// 108. No single offset converts one family into the other.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Plainswalk")] Plainswalk = 232,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Islandwalk")] Islandwalk = 233,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Swampwalk")] Swampwalk = 234,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Mountainwalk")] Mountainwalk = 235,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Forestwalk")] Forestwalk = 236,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Reconfigure")] Reconfigure = 237,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Compleated")] Compleated = 238,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_SacrificeBlood")] SacrificeBlood = 239,
        /// <summary>
        /// Blitz (240) and Casualty (241) are adjacent. Casualty2 is 149387 and sits at the end of
        /// the list, so Casualty + 1 is Draft (242), not Casualty2. The same holds for Ward (211)
        /// and Ward2 (141939).
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Blitz")] Blitz = 240,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Casualty")] Casualty = 241,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Draft")] Draft = 242,
        /// <summary>
        /// ReconfigureAttach (243) and ReconfigureUnattach (244) are six above Reconfigure (237);
        /// Compleated through Draft (238–242) sit in between. Their proto names keep the
        /// underscore, AbilityType_Reconfigure_Attach, while the C# names drop it.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Reconfigure_Attach")] ReconfigureAttach = 243,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Reconfigure_Unattach")] ReconfigureUnattach = 244,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Connive")] Connive = 245,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_ConniveX")] ConniveX = 246,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_BlitzDelayedTrigger")] BlitzDelayedTrigger = 247,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_BlitzDeathTrigger")] BlitzDeathTrigger = 248,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_StartingIntensity")] StartingIntensity = 249,
        /// <summary>
        /// AllAbilities is one ordinary value, 250, like every other member. Because the enum is
        /// not a bit set, it does not contain or stand for the other values in any arithmetic or
        /// bitwise sense. Comparisons against it are plain equality.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_AllAbilities")] AllAbilities = 250,
        /// <summary>
        /// ShieldCounterPreventDestroy (251) and ShieldCounterPreventDamage (252) differ only after
        /// the dropped underscore. Their proto names are AbilityType_ShieldCounter_PreventDestroy
        /// and AbilityType_ShieldCounter_PreventDamage.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_ShieldCounter_PreventDestroy")] ShieldCounterPreventDestroy = 251,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_ShieldCounter_PreventDamage")] ShieldCounterPreventDamage = 252,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_DoubleTeam")] DoubleTeam = 253,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Specialize")] Specialize = 254,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_PayLifeInsteadOfManaCost")] PayLifeInsteadOfManaCost = 255,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_CommanderClearPerpetualReplacement")] CommanderClearPerpetualReplacement = 256,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_ProtectionFromDemons")] ProtectionFromDemons = 257,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_ProtectionFromDevils")] ProtectionFromDevils = 258,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_PowerstoneMana")] PowerstoneMana = 259,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_ReadAhead")] ReadAhead = 260,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Enlist")] Enlist = 261,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_StunCounter")] StunCounter = 262,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Prototype")] Prototype = 263,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Toxic")] Toxic = 264,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Meld")] Meld = 265,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_ProtectionFromEverything")] ProtectionFromEverything = 266,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_ForMirrodin")] ForMirrodin = 267,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_AffinityForEquipment")] AffinityForEquipment = 268,
        /// <summary>
        /// Surveil1 through Surveil5 are consecutive (269–273), so Surveil1 + (n − 1) gives
        /// SurveilN for n from 1 to 5. For example, n = 5 gives 269 + 4 = 273. The bare Surveil
        /// (169) is outside this run.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Surveil1")] Surveil1 = 269,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Surveil2")] Surveil2 = 270,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Surveil3")] Surveil3 = 271,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Surveil4")] Surveil4 = 272,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Surveil5")] Surveil5 = 273,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Dash")] Dash = 274,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_DashDelayedTrigger")] DashDelayedTrigger = 275,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_BattleDefenseReplacement")] BattleDefenseReplacement = 276,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_BattleProtectorReplacement")] BattleProtectorReplacement = 277,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_SiegeDefeated")] SiegeDefeated = 278,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_TransformIncubator")] TransformIncubator = 279,
        /// <summary>
        /// IncubateX (280) comes before Incubate1 through Incubate5 (281–285), unlike Scry, where
        /// the X member follows the numbered ones. Incubate1 + (n − 1) is valid for n from 1 to 5.
        /// Subtracting one from Incubate1 lands on IncubateX, not on a zero count.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_IncubateX")] IncubateX = 280,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Incubate1")] Incubate1 = 281,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Incubate2")] Incubate2 = 282,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Incubate3")] Incubate3 = 283,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Incubate4")] Incubate4 = 284,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Incubate5")] Incubate5 = 285,
        /// <summary>
        /// Bolster1 (286) and Bolster (138) are separate values 148 apart. Backup (287) follows
        /// Bolster1 directly.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Bolster1")] Bolster1 = 286,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Backup")] Backup = 287,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_ProtectionFromColorless")] ProtectionFromColorless = 288,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_ProtectionFromColorlessOrColorOfChoice")] ProtectionFromColorlessOrColorOfChoice = 289,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_TheRingTempts")] TheRingTempts = 290,
        /// <summary>
        /// Each Amass block lists counts 1–4 and then X, five in a row: Zombie 291–295, Orc
        /// 296–300, Goblin 397–401. AmassSubTypeOrc5 is 402, after the Goblin run, so
        /// AmassSubTypeOrc1 + 4 gives 300, which is AmassSubTypeOrcX, not Orc5. For Zombie and
        /// Goblin, X sits at 1 + 4 within the block.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_AmassSubType_Zombie1")] AmassSubTypeZombie1 = 291,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_AmassSubType_Zombie2")] AmassSubTypeZombie2 = 292,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_AmassSubType_Zombie3")] AmassSubTypeZombie3 = 293,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_AmassSubType_Zombie4")] AmassSubTypeZombie4 = 294,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_AmassSubType_ZombieX")] AmassSubTypeZombieX = 295,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_AmassSubType_Orc1")] AmassSubTypeOrc1 = 296,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_AmassSubType_Orc2")] AmassSubTypeOrc2 = 297,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_AmassSubType_Orc3")] AmassSubTypeOrc3 = 298,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_AmassSubType_Orc4")] AmassSubTypeOrc4 = 299,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_AmassSubType_OrcX")] AmassSubTypeOrcX = 300,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_ProtectionFromChosenType")] ProtectionFromChosenType = 301,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Goad")] Goad = 302,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Bargain")] Bargain = 303,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_SacrificeMap")] SacrificeMap = 304,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_CraftWith")] CraftWith = 305,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_FinalityCounter")] FinalityCounter = 306,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Disguise")] Disguise = 307,
        /// <summary>
        /// Discover (308) is followed by Discover3, 4, 5 (309–311), Discover10 (312) and DiscoverX
        /// (313). Discover6 is much later, at 409. So Discover3 + 3 = 312 is Discover10, not
        /// Discover6; the suffix cannot be turned into a value by adding to a base.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Discover")] Discover = 308,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Discover3")] Discover3 = 309,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Discover4")] Discover4 = 310,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Discover5")] Discover5 = 311,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Discover10")] Discover10 = 312,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_DiscoverX")] DiscoverX = 313,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Cloak")] Cloak = 314,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_ExileForDelve")] ExileForDelve = 315,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_CastSuspended")] CastSuspended = 316,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Suspect")] Suspect = 317,
        /// <summary>
        /// Number 318 has no member, between Suspect = 317 and CollectEvidence = 319. The
        /// CollectEvidence run continues 2, 3, 4 (320–322), 6 (323), 8 (324), 10 (325) and X (326),
        /// then 5 at 327. CollectEvidence4 + 1 is therefore CollectEvidence6, and the numeric order
        /// does not follow the suffix order.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_CollectEvidence")] CollectEvidence = 319,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_CollectEvidence2")] CollectEvidence2 = 320,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_CollectEvidence3")] CollectEvidence3 = 321,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_CollectEvidence4")] CollectEvidence4 = 322,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_CollectEvidence6")] CollectEvidence6 = 323,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_CollectEvidence8")] CollectEvidence8 = 324,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_CollectEvidence10")] CollectEvidence10 = 325,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_CollectEvidenceX")] CollectEvidenceX = 326,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_CollectEvidence5")] CollectEvidence5 = 327,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Plot")] Plot = 328,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Saddle")] Saddle = 329,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Spree")] Spree = 330,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Incorporate")] Incorporate = 331,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_CommitACrime")] CommitAcrime = 332,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_AffinityForOutlaws")] AffinityForOutlaws = 333,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Investigate")] Investigate = 334,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Bestow")] Bestow = 335,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Populate")] Populate = 336,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_AffinityForAuras")] AffinityForAuras = 337,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Heist")] Heist = 338,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_ProtectionFromInstants")] ProtectionFromInstants = 339,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_ProtectionFromSorceries")] ProtectionFromSorceries = 340,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Offspring")] Offspring = 341,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Gift")] Gift = 342,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_HexproofFromActivatedAndTriggeredAbilities")] HexproofFromActivatedAndTriggeredAbilities = 343,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Expend")] Expend = 344,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Forage")] Forage = 345,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Partner")] Partner = 346,
        /// <summary>
        /// ApplyLeftRoomLocked, ApplyRightRoomLocked, UnlockLeftRoom and UnlockRightRoom take
        /// 347–350. Left and right alternate, so each Unlock member is its matching Apply member
        /// plus 2: 347 → 349 and 348 → 350.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_ApplyLeftRoomLocked")] ApplyLeftRoomLocked = 347,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_ApplyRightRoomLocked")] ApplyRightRoomLocked = 348,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_UnlockLeftRoom")] UnlockLeftRoom = 349,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_UnlockRightRoom")] UnlockRightRoom = 350,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_ManifestDread")] ManifestDread = 351,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Impending")] Impending = 352,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Exhaust")] Exhaust = 353,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_StartYourEngines")] StartYourEngines = 354,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_SpeedImplicitTrigger")] SpeedImplicitTrigger = 355,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Surge")] Surge = 356,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Detain")] Detain = 357,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Renown")] Renown = 358,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Awaken")] Awaken = 359,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Behold")] Behold = 360,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Endure")] Endure = 361,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Harmonize")] Harmonize = 362,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Mobilize")] Mobilize = 363,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_JobSelect")] JobSelect = 364,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Tiered")] Tiered = 365,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Omen")] Omen = 366,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_ProtectionFromEachColor")] ProtectionFromEachColor = 367,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_ProtectionFromEachOpponent")] ProtectionFromEachOpponent = 368,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_SacrificeLander")] SacrificeLander = 369,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_CommanderNinjutsu")] CommanderNinjutsu = 370,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Warp")] Warp = 371,
        /// <summary>
        /// WarpDelayedTrigger is Warp + 1 (371 → 372), the same pairing as Dash and
        /// DashDelayedTrigger (274 → 275). The offset between Blitz and its delayed trigger,
        /// however, is 7 (240 → 247), so "base + 1" is not a rule of the type.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_WarpDelayedTrigger")] WarpDelayedTrigger = 372,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Station")] Station = 373,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_StationLevel")] StationLevel = 374,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Melee")] Melee = 375,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_MaxSpeed")] MaxSpeed = 376,
        /// <summary>
        /// Airbend, Earthbend, Firebending and Waterbend take 377–380; the third name ends
        /// differently from the others but sits in the same run. TapForWaterbend (384),
        /// EarthbendTrigger (385) and PayWaterbendInsteadOfManaCost (386) are separate values.
        /// PayWaterbendInsteadOfManaCost is unrelated in number to PayLifeInsteadOfManaCost (255).
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Airbend")] Airbend = 377,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Earthbend")] Earthbend = 378,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Firebending")] Firebending = 379,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Waterbend")] Waterbend = 380,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_ProtectionFromSpellsThatAreOneOrMoreColors")] ProtectionFromSpellsThatAreOneOrMoreColors = 381,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Webslinging")] Webslinging = 382,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Mayhem")] Mayhem = 383,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_TapForWaterbend")] TapForWaterbend = 384,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_EarthbendTrigger")] EarthbendTrigger = 385,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_PayWaterbendInsteadOfManaCost")] PayWaterbendInsteadOfManaCost = 386,
        /// <summary>
        /// Placeholder387 is an ordinary member whose name carries its own value, 387, and it
        /// encodes and prints like any other member. The numbered Placeholder members below follow
        /// the same pattern, so a name and its value have to change together to stay consistent.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Placeholder387")] Placeholder387 = 387,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Harness")] Harness = 388,
        /// <summary>
        /// The proto suffix ChooseABackground becomes ChooseAbackground in C#; CommitACrime
        /// likewise becomes CommitAcrime. The single-letter word loses its capital, so converting
        /// between the two forms by case rules alone does not reproduce the proto name.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_ChooseABackground")] ChooseAbackground = 389,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_RollDice")] RollDice = 390,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Blight")] Blight = 391,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_SacrificeMutagen")] SacrificeMutagen = 392,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_CharacterSelect")] CharacterSelect = 393,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Sneak")] Sneak = 394,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_PartnerWith")] PartnerWith = 395,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_AffinityForGoats")] AffinityForGoats = 396,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_AmassSubType_Goblin1")] AmassSubTypeGoblin1 = 397,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_AmassSubType_Goblin2")] AmassSubTypeGoblin2 = 398,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_AmassSubType_Goblin3")] AmassSubTypeGoblin3 = 399,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_AmassSubType_Goblin4")] AmassSubTypeGoblin4 = 400,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_AmassSubType_GoblinX")] AmassSubTypeGoblinX = 401,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_AmassSubType_Orc5")] AmassSubTypeOrc5 = 402,
        /// <summary>
        /// HexproofFromEachOfItsColors (403) stands apart from the per-letter HexproofFrom members
        /// (191–195), and ProtectionFromEachColor (367) stands apart from ProtectionFromW through
        /// ProtectionFromG (185–189). Code handling the per-letter runs does not reach these.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_HexproofFromEachOfItsColors")] HexproofFromEachOfItsColors = 403,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Increment")] Increment = 404,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Paradigm")] Paradigm = 405,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Myriad")] Myriad = 406,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Recruit")] Recruit = 407,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Storied")] Storied = 408,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Discover6")] Discover6 = 409,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_PowerUp")] PowerUp = 410,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Prepare")] Prepare = 411,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Teamwork")] Teamwork = 412,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Intensity")] Intensity = 413,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Placeholder414")] Placeholder414 = 414,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Placeholder415")] Placeholder415 = 415,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Placeholder416")] Placeholder416 = 416,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Placeholder417")] Placeholder417 = 417,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Placeholder418")] Placeholder418 = 418,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Placeholder419")] Placeholder419 = 419,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Placeholder420")] Placeholder420 = 420,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Placeholder421")] Placeholder421 = 421,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Placeholder422")] Placeholder422 = 422,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Placeholder423")] Placeholder423 = 423,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Placeholder424")] Placeholder424 = 424,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Placeholder425")] Placeholder425 = 425,
        /// <summary>
        /// Number 426 has no member; the Placeholder run goes 414–425 and then 427–431. Code that
        /// walks PlaceholderN by incrementing the value will meet an undefined 426.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Placeholder427")] Placeholder427 = 427,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Placeholder428")] Placeholder428 = 428,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Placeholder429")] Placeholder429 = 429,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Placeholder430")] Placeholder430 = 430,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Placeholder431")] Placeholder431 = 431,
        /// <summary>
        /// The _Test members are declared in descending order, from 999 down to 985. Declaration
        /// order has no effect on the values, and Enum.GetValues returns members sorted by value,
        /// so this block comes out from 985 upward. Their JSON names keep the _Test suffix, for
        /// example "AbilityType_AddWUBRG_Test".
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_AddWUBRG_Test")] AddWubrgTest = 999,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_GainHaste_Test")] GainHasteTest = 998,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_PutLibrary_Test")] PutLibraryTest = 997,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Wish_Test")] WishTest = 996,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_EndTurn_Test")] EndTurnTest = 995,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_DeployBears_Test")] DeployBearsTest = 994,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_AddCost_Test")] AddCostTest = 993,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_DrawCard_Test")] DrawCardTest = 992,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Bounce_Test")] BounceTest = 991,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Donate_Test")] DonateTest = 990,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_Twiddle_Test")] TwiddleTest = 989,
        /// <summary>
        /// Number 988 has no member; the run steps from TwiddleTest = 989 to AdornCardsTest = 987.
        /// Each value in this descending block is one less than the one before, except across this
        /// gap.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_AdornCards_Test")] AdornCardsTest = 987,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_AddDieRoll_Test")] AddDieRollTest = 986,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_AddRandomCard_Test")] AddRandomCardTest = 985,
        /// <summary>
        /// IntrinsicManaW through IntrinsicManaG (1001–1005) repeat the W, U, B, R, G order of the
        /// protection and hexproof runs. Each is 816 above its ProtectionFrom counterpart: 1001 −
        /// 185 = 816, and 1005 − 189 = 816. All five values fit in a two-byte varint, since they
        /// are below 16384.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_IntrinsicMana_W")] IntrinsicManaW = 1001,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_IntrinsicMana_U")] IntrinsicManaU = 1002,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_IntrinsicMana_B")] IntrinsicManaB = 1003,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_IntrinsicMana_R")] IntrinsicManaR = 1004,
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_IntrinsicMana_G")] IntrinsicManaG = 1005,
        /// <summary>
        /// AutoGen (1006) directly follows IntrinsicManaG. It is the highest value below the two
        /// large members that close the list.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("AbilityType_AutoGen")] AutoGen = 1006,
		/// <summary>
		/// Casualty2 = 149387 is the largest value. It needs a three-byte varint: 149387 = 11 +
		/// 15·128 + 9·16384, which encodes as 0x8B 0x8F 0x09. An array indexed by value would need
		/// 149388 slots, so a dictionary is the practical lookup for this type.
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalName("AbilityType_Casualty2")] Casualty2 = 149387,
		/// <summary>
		/// Ward2 = 141939 is smaller than Casualty2 although it is declared after it, so
		/// Enum.GetValues yields Ward2 before Casualty2. It also takes three varint bytes. It has
		/// no trailing comma, so adding a member after it requires a comma here. No value in the
		/// list is negative, so none uses protobuf's ten-byte encoding for negative int32 values.
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalName("AbilityType_Ward2")] Ward2 = 141939
    }
}
