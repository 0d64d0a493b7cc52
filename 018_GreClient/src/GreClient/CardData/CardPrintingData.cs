/*
 * Wraps one card printing record and adds derived values that are computed on first read and then
 * cached, plus a builder for game-state instances. Simple properties read straight from the
 * record. Derived values include mana value, color flags, land classifications, ability lists and
 * linked face or token printings. Results of reference type use the LazyInitializer overload
 * without a lock. Value-typed results, and the one result that may be null, use the overload that
 * takes a per-value init flag and the shared _dataLock. Ability and card lookups go through the
 * two injected providers, and CreateInstance uses the resolved faces to link a parent instance to
 * its child instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using GreClient.Rules;
using Alvivik.Mtga.Cards.Database;
using Alvivik.Mtga.Extensions;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.CardData;

public class CardPrintingData
{
	public readonly CardPrintingRecord Record;

	private readonly ICardDataProvider _cardDataProvider;

	private readonly IAbilityDataProvider _abilityDataProvider;

	/// <summary>
	/// Each cached value type has a matching bool Init field; the pair is passed to
	/// EnsureInitialized, so a computed default such as 0 or false still counts as cached and is
	/// not recomputed.
	/// </summary>
	private uint _convertedManaCost;

	private bool _convertedManaCostInit;

	private bool _isMainSet;

	private bool _isMainSetInit;

	private bool _hasParseFailure;

	private bool _hasParseFailureInit;

	private bool _isLand;

	private bool _isLandInit;

	private bool _isBasicLand;

	private bool _isBasicLandInit;

	private bool _isBasicLandUnlimited;

	private bool _isBasicLandUnlimitedInit;

	private bool _isBasicLandInclusive;

	private bool _isBasicLandInclusiveInit;

	private bool _isCraftableRarityLand;

	private bool _isCraftableRarityLandInit;

	private bool _isPermanentType;

	private bool _isPermanentTypeInit;

	/// <summary>
	/// One lock guards every flag-based lazy value. Some factories read other lazy values while it
	/// is held, such as IsMainSet reading CollectorNumberValue. That nesting works because the lock
	/// statement is reentrant on the same thread.
	/// </summary>
	private object _dataLock = new object();

	private string _imageAssetPath;

	private string _castingCostText;

	private string _toString;

	private uint _collectorNumberValue;

	private bool _collectorNumberValueInit;

	private uint _collectorMaxValue;

	private bool _collectorMaxValueInit;

	private uint _maxCollected;

	private bool _maxCollectedInit;

	private CardColorFlags _colorFlags;

	private bool _colorFlagsInit;

	private CardColorFlags _colorIdentityFlags;

	private bool _colorIdentityFlagsInit;

	private IReadOnlyList<ManaQuantity> _castingCost;

	private IReadOnlyDictionary<uint, uint> _convertedManaCostByLinkedFace;

	private CardPrintingData _getAftermathPrintingData;

	private bool _getAftermathPrintingDataInit;

	private CardRarity _wildCardRarity;

	private bool _wildCardRarityInit;

	private IReadOnlyList<AbilityPrintingData> _abilities;

	private IReadOnlyList<AbilityPrintingData> _partnerAbilities;

	private IReadOnlyList<AbilityPrintingData> _hiddenAbilities;

	private IReadOnlyList<CardPrintingData> _linkedFacePrintings;

	private IReadOnlyDictionary<uint, IReadOnlyList<CardPrintingData>> _abilityIdToLinkedTokenPrinting;

	/// <summary>
	/// Shared placeholder printing built on the null providers, so ability and linked-card lookups
	/// go through those providers and never reach a real data source.
	/// </summary>
	public static readonly CardPrintingData Blank = new CardPrintingData(CardPrintingRecord.Blank, NullCardDataProvider.Default, NullAbilityDataProvider.Default);

	public uint GrpId => Record.GrpId;

	public uint ArtId => Record.ArtId;

	public uint FlavorTextId => Record.FlavorTextId;

	public uint ReminderTextId => Record.ReminderTextId;

	public CardRarity Rarity => Record.Rarity;

	public string ExpansionCode => Record.ExpansionCode;

	public bool IsToken => Record.IsToken;

	public bool IsPrimaryCard => Record.IsPrimaryCard;

	public CardArtSize ArtSize => Record.ArtSize;

	public string ArtistCredit => Record.ArtistCredit;

	public string CollectorNumber => Record.CollectorNumber;

	public string CollectorMax => Record.CollectorMax;

	public string CollectorSuffix => Record.CollectorSuffix;

	public bool? DraftContent => Record.DraftContent;

	public bool UsesSideboard => Record.UsesSideboard;

	public uint TitleId => Record.TitleId;

	public uint AltTitleId => Record.AltTitleId;

	public uint InterchangeableTitleId => Record.InterchangeableTitleId;

	public string OldSchoolManaText => Record.OldSchoolManaText;

	public StringBackedInt Power => Record.Power;

	public StringBackedInt Toughness => Record.Toughness;

	public uint TypeTextId => Record.TypeTextId;

	public uint SubtypeTextId => Record.SubtypeTextId;

	public IReadOnlyList<CardColor> Colors => Record.Colors;

	public IReadOnlyList<CardColor> ColorIdentity => Record.ColorIdentity;

	public IReadOnlyList<CardColor> FrameColors => Record.FrameColors;

	public IReadOnlyList<CardColor> IndicatorColors => Record.IndicatorColors;

	public IReadOnlyList<CardType> Types => Record.Types;

	public IReadOnlyList<SubType> Subtypes => Record.Subtypes;

	public IReadOnlyList<SuperType> Supertypes => Record.Supertypes;

	public LinkedFace LinkedFaceType => Record.LinkedFaceType;

	public IReadOnlyList<uint> LinkedFaceGrpIds => Record.LinkedFaceGrpIds;

	public IReadOnlyDictionary<uint, IReadOnlyList<uint>> AbilityIdToLinkedTokenGrpId => Record.AbilityIdToLinkedTokenGrpId;

	public IReadOnlyDictionary<uint, IReadOnlyList<LinkedConjuration>> AbilityIdToLinkedConjurations => Record.AbilityIdToLinkedConjurations;

	public IReadOnlyCollection<uint> LinkedAbilityTemplateCardGrpIds => Record.LinkedAbilityTemplateCardGrpIds;

	public IReadOnlyCollection<string> KnownSupportedStyles => Record.KnownSupportedStyles;

	public string RawFrameDetails => Record.RawFrameDetail;

	public IReadOnlyCollection<string> AdditionalFrameDetails => Record.AdditionalFrameDetails;

	public IReadOnlyDictionary<ExtraFrameDetailType, string> ExtraFrameDetails => Record.ExtraFrameDetails;

	public string Watermark => Record.Watermark;

	public string DigitalReleaseSet => Record.DigitalReleaseSet;

	public TextChange TextChangeData => Record.TextChangeData;

	public bool IsRebalanced => Record.IsRebalanced;

	public uint RebalancedCardLink => Record.RebalancedCardGrpId;

	public uint DefunctRebalancedCardLink => Record.DefunctRebalancedCardGrpId;

	public bool IsDigitalOnly => Record.IsDigitalOnly;

	/// <summary>
	/// A stored limit of 0 is reported as null, meaning no alternate limit; any other value, such
	/// as 1, is returned as is.
	/// </summary>
	public uint? AlternateDeckLimit
	{
		get
		{
			if (Record.AlternateDeckLimit == 0)
			{
				return null;
			}
			return Record.AlternateDeckLimit;
		}
	}

	public IReadOnlyList<(uint AbilityId, uint AbilityLinkId)> AbilityIds => Record.AbilityIds;

	public IReadOnlyList<(uint AbilityId, uint AbilityLinkId)> HiddenAbilityIds => Record.HiddenAbilityIds;

	public bool HasAbilities => AbilityIds.Count > 0;

	public bool HasHiddenAbilities => HiddenAbilityIds.Count > 0;

	public IReadOnlyList<MetaDataTag> Tags => Record.Tags;

	public string PromoLabel => Record.PromoLabel;

	/// <summary>
	/// The lock-free overload may run the factory more than once under contention, but only one
	/// result is published. It also requires the factory to return non-null, which is why each of
	/// these factories returns an empty collection instead of null.
	/// </summary>
	public IReadOnlyList<AbilityPrintingData> Abilities => LazyInitializer.EnsureInitialized(ref _abilities, LazyAbilitiesFactory);

	public IReadOnlyList<AbilityPrintingData> PartnerAbilities => LazyInitializer.EnsureInitialized(ref _partnerAbilities, LazyPartnerAbilityIdsFactory);

	public IReadOnlyList<AbilityPrintingData> HiddenAbilities => LazyInitializer.EnsureInitialized(ref _hiddenAbilities, LazyHiddenAbilitiesFactory);

	public uint ConvertedManaCost => LazyInitializer.EnsureInitialized(ref _convertedManaCost, ref _convertedManaCostInit, ref _dataLock, LazyConvertedManaCostFactory);

	public bool IsMainSet => LazyInitializer.EnsureInitialized(ref _isMainSet, ref _isMainSetInit, ref _dataLock, LazyIsMainSetFactory);

	public bool HasParseFailure => LazyInitializer.EnsureInitialized(ref _hasParseFailure, ref _hasParseFailureInit, ref _dataLock, LazyHasParseFailureFactory);

	public bool IsLand => LazyInitializer.EnsureInitialized(ref _isLand, ref _isLandInit, ref _dataLock, LazyIsLandFactory);

	public bool IsBasicLand => LazyInitializer.EnsureInitialized(ref _isBasicLand, ref _isBasicLandInit, ref _dataLock, LazyIsBasicLandFactory);

	public bool IsBasicLandUnlimited => LazyInitializer.EnsureInitialized(ref _isBasicLandUnlimited, ref _isBasicLandUnlimitedInit, ref _dataLock, LazyIsBasicLandUnlimitedFactory);

	public bool IsBasicLandInclusive => LazyInitializer.EnsureInitialized(ref _isBasicLandInclusive, ref _isBasicLandInclusiveInit, ref _dataLock, LazyIsBasicLandInclusiveFactory);

	public bool IsCraftableRarityLand => LazyInitializer.EnsureInitialized(ref _isCraftableRarityLand, ref _isCraftableRarityLandInit, ref _dataLock, LazyIsCraftableRarityLandFactory);

	public string ImageAssetPath => LazyInitializer.EnsureInitialized(ref _imageAssetPath, LazyImageAssetPathFactory);

	public string CastingCostText => LazyInitializer.EnsureInitialized(ref _castingCostText, LazyCastingCostTextFactory);

	public uint CollectorNumberValue => LazyInitializer.EnsureInitialized(ref _collectorNumberValue, ref _collectorNumberValueInit, ref _dataLock, LazyCollectorNumberValueFactory);

	public uint CollectorMaxValue => LazyInitializer.EnsureInitialized(ref _collectorMaxValue, ref _collectorMaxValueInit, ref _dataLock, LazyCollectorMaxValueFactory);

	public uint MaxCollected => LazyInitializer.EnsureInitialized(ref _maxCollected, ref _maxCollectedInit, ref _dataLock, LazyMaxCollectedFactory);

	public CardColorFlags ColorFlags => LazyInitializer.EnsureInitialized(ref _colorFlags, ref _colorFlagsInit, ref _dataLock, LazyColorFlagsFactory);

	public CardColorFlags ColorIdentityFlags => LazyInitializer.EnsureInitialized(ref _colorIdentityFlags, ref _colorIdentityFlagsInit, ref _dataLock, LazyColorIdentityFlagsFactory);

	public IReadOnlyList<ManaQuantity> CastingCost => LazyInitializer.EnsureInitialized(ref _castingCost, LazyCastingCostFactory);

	public IReadOnlyDictionary<uint, uint> ConvertedManaCostByLinkedFace => LazyInitializer.EnsureInitialized(ref _convertedManaCostByLinkedFace, LazyConvertedManaCostByLinkedFaceFactory);

	public IReadOnlyList<CardPrintingData> LinkedFacePrintings => LazyInitializer.EnsureInitialized(ref _linkedFacePrintings, LazyLinkedFacePrintingsFactory);

	public IReadOnlyDictionary<uint, IReadOnlyList<CardPrintingData>> AbilityIdToLinkedTokenPrinting => LazyInitializer.EnsureInitialized(ref _abilityIdToLinkedTokenPrinting, LazyAbilityIdToLinkedTokenPrintingFactory);

	public CardRarity WildCardRarity => LazyInitializer.EnsureInitialized(ref _wildCardRarity, ref _wildCardRarityInit, ref _dataLock, LazyWildCardRarityFactory);

	/// <summary>
	/// Null providers are replaced by the shared null implementations, so later lookups never need
	/// a null check on the provider fields.
	/// </summary>
	public CardPrintingData(CardPrintingRecord record, ICardDataProvider cardDataProvider, IAbilityDataProvider abilityDataProvider)
	{
		Record = record;
		_cardDataProvider = cardDataProvider ?? NullCardDataProvider.Default;
		_abilityDataProvider = abilityDataProvider ?? NullAbilityDataProvider.Default;
	}

	/// <summary>
	/// Copies only the record and providers; none of the cached values are carried over, so the
	/// copy computes them again on first use.
	/// </summary>
	public CardPrintingData(CardPrintingData other)
		: this(other.Record, other._cardDataProvider, other._abilityDataProvider)
	{
	}

	/// <summary>
	/// Keeps the source's providers but takes a different record, so all derived values come from
	/// the new record.
	/// </summary>
	public CardPrintingData(CardPrintingData other, CardPrintingRecord record)
		: this(record, other._cardDataProvider, other._abilityDataProvider)
	{
	}

	public CardPrintingData(CardPrintingRecord record, ICardDataProvider cardDataProvider, IAbilityDataProvider abilityDataProvider, IReadOnlyList<CardPrintingData> linkedFacePrintings)
		: this(record, cardDataProvider, abilityDataProvider)
	{
		// Seeds the cache so LinkedFacePrintings returns this list as given and skips the provider
		// lookup; a null argument leaves it to be built lazily.
		_linkedFacePrintings = linkedFacePrintings;
	}

	public MtgCardInstance CreateInstance(GameObjectType objectType = GameObjectType.Card)
	{
		// An ability object gets only its id, a copy of the colors, the object type and a library
		// zone. It skips types, stats, abilities and the linked-face handling below.
		if (objectType == GameObjectType.Ability)
		{
			return new MtgCardInstance
			{
				GrpId = GrpId,
				Colors = new List<CardColor>(Colors),
				ObjectType = objectType,
				Zone = new MtgZone
				{
					Type = ZoneType.Library
				}
			};
		}
		MtgCardInstance mtgCardInstance = new MtgCardInstance
		{
			GrpId = GrpId,
			TitleId = TitleId,
			Power = Power,
			Toughness = Toughness,
			Colors = new List<CardColor>(Colors),
			Supertypes = new List<SuperType>(Supertypes),
			CardTypes = new List<CardType>(Types),
			Subtypes = new List<SubType>(Subtypes),
			Abilities = (HasAbilities ? new List<AbilityPrintingData>(Abilities) : new List<AbilityPrintingData>()),
			Visibility = Visibility.Public,
			ObjectType = objectType,
			Zone = new MtgZone
			{
				Type = ZoneType.Battlefield
			}
		};
		// Planeswalker loyalty and battle defense are both read from the Toughness field, and they
		// are set only when that value is defined. For example, a planeswalker with toughness 4
		// gets Loyalty 4 and a loyalty counter of 4.
		if (Types.Contains(CardType.Planeswalker) && Toughness.DefinedValue.HasValue)
		{
			mtgCardInstance.Loyalty = (uint)Toughness.Value;
			mtgCardInstance.Counters[CounterType.Loyalty] = Toughness.Value;
		}
		if (Types.Contains(CardType.Battle) && Toughness.DefinedValue.HasValue)
		{
			mtgCardInstance.Defense = (uint)Toughness.Value;
			mtgCardInstance.Counters[CounterType.Defense] = Toughness.Value;
		}
		// Linked faces are only expanded for a plain card. Child faces are created with a non-Card
		// object type, so their own call skips this switch and the recursion stops after one
		// level.
		if (objectType == GameObjectType.Card)
		{
			switch (LinkedFaceType)
			{
			case LinkedFace.SplitCard:
			{
				mtgCardInstance.ObjectType = GameObjectType.SplitCard;
				// The first face becomes the left half and every later face the right half. Each
				// child points to the parent through Parent and LinkedFaceInstances, and the
				// parent lists each child. For two faces the parent ends up with [left, right].
				for (int i = 0; i < LinkedFacePrintings.Count; i++)
				{
					MtgCardInstance mtgCardInstance2 = LinkedFacePrintings[i].CreateInstance((i == 0) ? GameObjectType.SplitLeft : GameObjectType.SplitRight);
					mtgCardInstance2.LinkedFaceInstances.Add(mtgCardInstance);
					mtgCardInstance2.Parent = mtgCardInstance;
					mtgCardInstance.LinkedFaceInstances.Add(mtgCardInstance2);
				}
				break;
			}
			case LinkedFace.SplitHalf:
				mtgCardInstance.ObjectType = GameObjectType.SplitLeft;
				break;
			case LinkedFace.AdventureParent:
			case LinkedFace.OmenParent:
			case LinkedFace.RoomCard:
			{
				// Each child's object type is derived from this card's linked-face kind, so all
				// children of one parent share the same type.
				foreach (CardPrintingData linkedFacePrinting in LinkedFacePrintings)
				{
					MtgCardInstance mtgCardInstance3 = linkedFacePrinting.CreateInstance(CardUtilities.LinkedFaceToObject(LinkedFaceType));
					mtgCardInstance3.LinkedFaceInstances.Add(mtgCardInstance);
					mtgCardInstance3.Parent = mtgCardInstance;
					mtgCardInstance.LinkedFaceInstances.Add(mtgCardInstance3);
				}
				break;
			}
			case LinkedFace.OmenChild:
				mtgCardInstance.ObjectType = GameObjectType.Omen;
				break;
			case LinkedFace.AdventureChild:
				mtgCardInstance.ObjectType = GameObjectType.Adventure;
				break;
			case LinkedFace.MdfcBack:
				mtgCardInstance.ObjectType = GameObjectType.Mdfcback;
				break;
			case LinkedFace.PrototypeChild:
				mtgCardInstance.ObjectType = GameObjectType.PrototypeFacet;
				break;
			}
		}
		return mtgCardInstance;
	}

	private uint LazyConvertedManaCostFactory()
	{
		// Derived from the parsed CastingCost list, so both read the same mana text through
		// ManaUtilities.
		return ManaUtilities.ToConvertedManaCost(CastingCost);
	}

	private string LazyImageAssetPathFactory()
	{
		// A record without an art path, including one that is only whitespace, falls back to a
		// path built from the numeric art id.
		if (string.IsNullOrWhiteSpace(Record.ArtPath))
		{
			return CardArtUtil.GetArtPath(ArtId.ToString());
		}
		return Record.ArtPath;
	}

	private string LazyCastingCostTextFactory()
	{
		// Removes every lowercase "o" from the stored mana text; for example, "o2oW" becomes "2W".
		return OldSchoolManaText.Replace("o", string.Empty);
	}

	private IReadOnlyList<ManaQuantity> LazyCastingCostFactory()
	{
		return ManaUtilities.ConvertToManaQuantity(OldSchoolManaText);
	}

	private uint LazyCollectorNumberValueFactory()
	{
		// Any text that is not a plain non-negative integer, including null, empty, "-1" or "12a",
		// yields 0; "045" yields 45.
		if (!uint.TryParse(CollectorNumber, out var result))
		{
			return 0u;
		}
		return result;
	}

	private uint LazyCollectorMaxValueFactory()
	{
		if (!uint.TryParse(CollectorMax, out var result))
		{
			return 0u;
		}
		return result;
	}

	private CardColorFlags LazyColorFlagsFactory()
	{
		return Colors.ToFlags();
	}

	private CardColorFlags LazyColorIdentityFlagsFactory()
	{
		return ColorIdentity.ToFlags();
	}

	private bool LazyIsMainSetFactory()
	{
		// Zero stands for an unparsable or missing value, so either one being zero gives false.
		// With number 12 and max 280 the result is true, and with 300 and 280 it is false.
		if (CollectorNumberValue != 0 && CollectorMaxValue != 0)
		{
			return CollectorNumberValue <= CollectorMaxValue;
		}
		return false;
	}

	private bool LazyHasParseFailureFactory()
	{
		// True if any resolved ability reports a parse failure, and false when there are no
		// abilities.
		return Abilities.Exists((AbilityPrintingData x) => x.HasParseFailure());
	}

	private bool LazyIsLandFactory()
	{
		return Types.Contains(CardType.Land);
	}

	private bool LazyIsBasicLandFactory()
	{
		if (IsLand)
		{
			return Supertypes.Contains(SuperType.Basic);
		}
		return false;
	}

	private bool LazyIsBasicLandUnlimitedFactory()
	{
		// A basic land counts as unlimited only with exactly one supertype, one card type and one
		// subtype. Any extra type makes it an inclusive basic instead, so the two flags never both
		// hold.
		if (IsBasicLand && Supertypes.Count == 1 && Types.Count == 1)
		{
			return Subtypes.Count == 1;
		}
		return false;
	}

	private bool LazyIsBasicLandInclusiveFactory()
	{
		if (IsBasicLand)
		{
			return !IsBasicLandUnlimited;
		}
		return false;
	}

	private bool LazyIsCraftableRarityLandFactory()
	{
		// Only non-basic lands whose rarity is Land qualify. WildCardRarity then treats them as
		// Common.
		if (!IsBasicLand && IsLand)
		{
			return Rarity == CardRarity.Land;
		}
		return false;
	}

	public bool IsPermanentType()
	{
		return LazyInitializer.EnsureInitialized(ref _isPermanentType, ref _isPermanentTypeInit, ref _dataLock, LazyIsPermanentTypeFactory);
	}

	private uint LazyMaxCollectedFactory()
	{
		// Basic lands are capped at 1 and every other printing at 4.
		if (!IsBasicLand)
		{
			return 4u;
		}
		return 1u;
	}

	private CardRarity LazyWildCardRarityFactory()
	{
		if (!IsCraftableRarityLand)
		{
			return Rarity;
		}
		return CardRarity.Common;
	}

	private IReadOnlyDictionary<uint, uint> LazyConvertedManaCostByLinkedFaceFactory()
	{
		// Guarded on the grp id list, but the map is filled from LinkedFacePrintings, which may
		// have been seeded through the constructor. The map is keyed by each face's GrpId, so a
		// repeated id keeps the value of the last face.
		if (LinkedFaceGrpIds == null || LinkedFaceGrpIds.Count == 0)
		{
			return DictionaryExtensions.Empty<uint, uint>();
		}
		Dictionary<uint, uint> dictionary = new Dictionary<uint, uint>(LinkedFacePrintings.Count);
		foreach (CardPrintingData linkedFacePrinting in LinkedFacePrintings)
		{
			dictionary[linkedFacePrinting.GrpId] = linkedFacePrinting.ConvertedManaCost;
		}
		return dictionary;
	}

	public CardPrintingData GetAftermathPrintingData()
	{
		// Uses the flag-based overload because the factory can return null, which the lock-free
		// overload would reject.
		return LazyInitializer.EnsureInitialized(ref _getAftermathPrintingData, ref _getAftermathPrintingDataInit, ref _dataLock, LazyGetAftermathPrintingDataFactory);
	}

	/// <summary>
	/// This applies only to split cards. It returns the first face when any face carries the
	/// Aftermath ability, and null otherwise.
	/// </summary>
	private CardPrintingData LazyGetAftermathPrintingDataFactory()
	{
		if (LinkedFaceType != LinkedFace.SplitCard)
		{
			return null;
		}
		bool hasAftermath = false;
		foreach (CardPrintingData linkedFacePrinting in LinkedFacePrintings)
		{
			// Checks HasAbilities first, so faces without abilities never build their ability
			// list. The loop keeps going over every face even after a match.
			hasAftermath |= linkedFacePrinting.HasAbilities && linkedFacePrinting.Abilities.Exists((AbilityPrintingData x) => x.Id == (uint)AbilityType.Aftermath);
		}
		if (!hasAftermath)
		{
			return null;
		}
		return LinkedFacePrintings[0];
	}

	public override string ToString()
	{
		// The text is built once and cached, so later calls return the same string.
		return LazyInitializer.EnsureInitialized(ref _toString, LazyToStringFactory);
	}

	private string LazyToStringFactory()
	{
		// Multi-line summary: the id, set and rarity on the first line, then the cost,
		// power/toughness as raw text, the three color lists joined with "/", and the image path.
		StringBuilder stringBuilder = new StringBuilder();
		stringBuilder.Append("GrpId: ").Append(GrpId)
			.Append(" [");
		stringBuilder.Append(ExpansionCode).Append(", ");
		stringBuilder.Append(Rarity.EnumCleanName()).Append("]")
			.AppendLine();
		stringBuilder.Append("   Cost: ").Append(OldSchoolManaText)
			.AppendLine();
		stringBuilder.Append("   P/T: ").Append(Power.RawText).Append('/')
			.Append(Toughness.RawText)
			.AppendLine();
		stringBuilder.Append("   Color: ").Append(string.Join("/", Colors.Select((CardColor x) => x.EnumCleanName()))).AppendLine();
		stringBuilder.Append("   Frame Color: ").Append(string.Join("/", FrameColors.Select((CardColor x) => x.EnumCleanName()))).AppendLine();
		stringBuilder.Append("   ColorIdentity: ").Append(string.Join("/", ColorIdentity.Select((CardColor x) => x.EnumCleanName()))).AppendLine();
		stringBuilder.Append("   Image: ").Append(ImageAssetPath)
			.AppendLine();
		return stringBuilder.ToString();
	}

	private bool LazyIsPermanentTypeFactory()
	{
		// True when any listed card type counts as a permanent type; a printing with no types
		// gives false.
		return Types.Exists((CardType x) => x.IsPermanent());
	}

	private IReadOnlyList<AbilityPrintingData> LazyAbilitiesFactory()
	{
		if (AbilityIds.Count == 0)
		{
			// Returns a shared empty array; the lock-free initializer then caches it like any
			// other non-null result.
			return Array.Empty<AbilityPrintingData>();
		}
		AbilityPrintingData[] array = new AbilityPrintingData[AbilityIds.Count];
		for (int i = 0; i < AbilityIds.Count; i++)
		{
			(uint AbilityId, uint AbilityLinkId) tuple = AbilityIds[i];
			uint abilityId = tuple.AbilityId;
			uint abilityLinkId = tuple.AbilityLinkId;
			// A missing ability becomes an invalid-ability placeholder with the same id. The
			// result therefore has exactly one entry per AbilityIds entry, in the same order.
			AbilityPrintingData abilityPrintingData = _abilityDataProvider.GetAbilityPrintingById(abilityId) ?? AbilityPrintingData.InvalidAbility(abilityId);
			if (abilityLinkId != 0)
			{
				// A nonzero link id gives a new ability wrapper on a new record. That record is
				// built from the fetched one with the link id passed in and every other optional
				// argument null. A link id of 0 keeps the fetched instance itself.
				abilityPrintingData = new AbilityPrintingData(abilityPrintingData, new AbilityPrintingRecord(abilityPrintingData.Record, null, null, null, null, abilityLinkId, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null));
			}
			array[i] = abilityPrintingData;
		}
		return array;
	}

	private IReadOnlyList<AbilityPrintingData> LazyPartnerAbilityIdsFactory()
	{
		if (AbilityIds.Count == 0)
		{
			return Array.Empty<AbilityPrintingData>();
		}
		List<AbilityPrintingData> list = new List<AbilityPrintingData>();
		// Filters the resolved Abilities list, so partner entries share the same instances,
		// placeholders and link ids.
		foreach (AbilityPrintingData ability in Abilities)
		{
			if (CardUtilities.IsPartnerAbility(ability))
			{
				list.Add(ability);
			}
		}
		if (list.Count == 0)
		{
			// No match returns the shared empty array rather than the empty list.
			return Array.Empty<AbilityPrintingData>();
		}
		return list;
	}

	private IReadOnlyList<AbilityPrintingData> LazyHiddenAbilitiesFactory()
	{
		if (HiddenAbilityIds.Count == 0)
		{
			return Array.Empty<AbilityPrintingData>();
		}
		AbilityPrintingData[] array = new AbilityPrintingData[HiddenAbilityIds.Count];
		for (int i = 0; i < HiddenAbilityIds.Count; i++)
		{
			(uint AbilityId, uint AbilityLinkId) tuple = HiddenAbilityIds[i];
			uint abilityId = tuple.AbilityId;
			uint abilityLinkId = tuple.AbilityLinkId;
			// Same lookup and linking as the visible abilities, but driven by HiddenAbilityIds.
			AbilityPrintingData abilityPrintingData = _abilityDataProvider.GetAbilityPrintingById(abilityId) ?? AbilityPrintingData.InvalidAbility(abilityId);
			if (abilityLinkId != 0)
			{
				abilityPrintingData = new AbilityPrintingData(abilityPrintingData, new AbilityPrintingRecord(abilityPrintingData.Record, null, null, null, null, abilityLinkId, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null));
			}
			array[i] = abilityPrintingData;
		}
		return array;
	}

	private IReadOnlyList<CardPrintingData> LazyLinkedFacePrintingsFactory()
	{
		if (LinkedFaceGrpIds.Count == 0)
		{
			return Array.Empty<CardPrintingData>();
		}
		CardPrintingData[] array = new CardPrintingData[LinkedFaceGrpIds.Count];
		for (int i = 0; i < array.Length; i++)
		{
			// Faces are resolved in the same order as LinkedFaceGrpIds, so index 0 here is the
			// first face that the split and aftermath logic relies on. Each entry is whatever the
			// provider returns for that id.
			array[i] = _cardDataProvider.GetCardPrintingById(LinkedFaceGrpIds[i]);
		}
		return array;
	}

	private IReadOnlyDictionary<uint, IReadOnlyList<CardPrintingData>> LazyAbilityIdToLinkedTokenPrintingFactory()
	{
		if (AbilityIdToLinkedTokenGrpId.Count == 0)
		{
			return DictionaryExtensions.Empty<uint, IReadOnlyList<CardPrintingData>>();
		}
		Dictionary<uint, IReadOnlyList<CardPrintingData>> dictionary = new Dictionary<uint, IReadOnlyList<CardPrintingData>>(AbilityIdToLinkedTokenGrpId.Count);
		// Each ability id maps to an array of token printings in the order of its grp id list; an
		// empty grp id list gives an empty array.
		foreach (KeyValuePair<uint, IReadOnlyList<uint>> item in AbilityIdToLinkedTokenGrpId)
		{
			CardPrintingData[] array = new CardPrintingData[item.Value.Count];
			for (int i = 0; i < item.Value.Count; i++)
			{
				array[i] = _cardDataProvider.GetCardPrintingById(item.Value[i]);
			}
			dictionary[item.Key] = array;
		}
		return dictionary;
	}
}
