/*
 * Holds one card printing as a read-only value of ids, text fields and read-only collections. The
 * first constructor builds a record from scratch and normalizes whatever the caller leaves out, so
 * most string and collection fields come out empty rather than null. The second constructor starts
 * from an existing record and replaces only the fields whose argument is non-null, which lets a
 * caller derive a variant without restating every field. The copy constructor applies no
 * normalization of its own, so a derived record is only as normalized as its base and its
 * overrides. CardTitleProvider reads TitleId, IsRebalanced and RebalancedCardGrpId from these
 * records to choose a card's title.
 */
using System.Collections.Generic;
using Alvivik.Mtga.Extensions;
using Alvivik.Ixrera.Gre.External.Messaging;
using GreClient.CardData;

namespace Alvivik.Mtga.Cards.Database
{
	/// <summary>
	/// Represents a specific card printing in the card database.
	/// </summary>
	public readonly struct CardPrintingRecord
	{
		/// <summary>
		/// Built through the normalizing constructor, so its strings are empty, its collections are
		/// empty, IsPrimaryCard is true, Power and Toughness are UNDEFINED and TextChangeData is
		/// TextChange.Default; this differs from default(CardPrintingRecord), whose reference
		/// fields are null.
		/// </summary>
		public static readonly CardPrintingRecord Blank = new CardPrintingRecord(grpId: 0);

		public readonly uint GrpId;
		public readonly uint ArtId;
		public readonly string ArtPath;
		/// <summary>
		/// A zero TitleId is read by CardTitleProvider as "no title" and produces its unknown-title
		/// placeholder.
		/// </summary>
		public readonly uint TitleId;
		public readonly uint InterchangeableTitleId;
		public readonly uint AltTitleId;
		public readonly uint FlavorTextId;
		public readonly uint ReminderTextId;
		public readonly uint TypeTextId;
		public readonly uint SubtypeTextId;
		public readonly string ArtistCredit;
		public readonly GreClient.CardData.CardArtSize ArtSize;
		public readonly CardRarity Rarity;
		public readonly string ExpansionCode;
		public readonly string DigitalReleaseSet;
		public readonly bool IsToken;
		public readonly bool IsPrimaryCard;
		public readonly bool IsDigitalOnly;
		/// <summary>
		/// When IsRebalanced is set and a caller asks to hide the rebalance marker,
		/// CardTitleProvider looks up RebalancedCardGrpId and takes the title from that record
		/// instead.
		/// </summary>
		public readonly bool IsRebalanced;
		public readonly uint RebalancedCardGrpId;
		public readonly uint DefunctRebalancedCardGrpId;
		public readonly uint AlternateDeckLimit;
		public readonly string CollectorNumber;
		public readonly string CollectorMax;
		public readonly string CollectorSuffix;
		/// <summary>
		/// Nullable, so it can hold true, false or "not given"; through the copy constructor a null
		/// argument means "keep the base value", so an existing true or false cannot be changed
		/// back to null that way.
		/// </summary>
		public readonly bool? DraftContent;
		public readonly bool UsesSideboard;
		public readonly string OldSchoolManaText;
		public readonly LinkedFace LinkedFaceType;
		public readonly string RawFrameDetail;
		public readonly string Watermark;
		public readonly GreClient.CardData.TextChange TextChangeData;

		/// <summary>
		/// After the first constructor, a blank raw text is never stored here; it is replaced with
		/// StringBackedInt.UNDEFINED.
		/// </summary>
		public readonly StringBackedInt Power;
		public readonly StringBackedInt Toughness;

		public readonly IReadOnlyList<CardColor> Colors;
		public readonly IReadOnlyList<CardColor> ColorIdentity;
		public readonly IReadOnlyList<CardColor> FrameColors;
		public readonly IReadOnlyList<CardColor> IndicatorColors;

		public readonly IReadOnlyList<CardType> Types;
		public readonly IReadOnlyList<SubType> Subtypes;
		public readonly IReadOnlyList<SuperType> Supertypes;

		public readonly IReadOnlyList<(uint, uint)> AbilityIds;
		public readonly IReadOnlyList<(uint, uint)> HiddenAbilityIds;

		public readonly IReadOnlyList<uint> LinkedFaceGrpIds;
		public readonly IReadOnlyCollection<uint> LinkedAbilityTemplateCardGrpIds;
		public readonly IReadOnlyDictionary<uint, IReadOnlyList<uint>> AbilityIdToLinkedTokenGrpId;
		public readonly IReadOnlyDictionary<uint, IReadOnlyList<GreClient.CardData.LinkedConjuration>> AbilityIdToLinkedConjurations;

		public readonly IReadOnlyCollection<string> KnownSupportedStyles;
		public readonly IReadOnlyCollection<string> AdditionalFrameDetails;
		public readonly IReadOnlyDictionary<ExtraFrameDetailType, string> ExtraFrameDetails;

		public readonly IReadOnlyList<MetaDataTag> Tags;
		public readonly string PromoLabel;

		/// <summary>
		/// Every parameter is optional, so callers name only what they set; for example, new
		/// CardPrintingRecord(grpId: 5) gives GrpId 5, ArtPath "", empty Colors, IsPrimaryCard true
		/// and Power UNDEFINED.
		/// </summary>
		public CardPrintingRecord(uint grpId = 0, uint artId = 0, string artPath = null, uint titleId = 0,
									uint altTitleId = 0, uint interchangeableTitleId = 0,
									uint flavorTextId = 0, uint reminderTextId = 0, uint typeTextId = 0, uint subtypeTextId = 0,
									string artistCredit = null, GreClient.CardData.CardArtSize artSize = GreClient.CardData.CardArtSize.Normal, CardRarity rarity = CardRarity.None, 
									string expansionCode = null, string digitalReleaseSet = null, bool isToken = false, bool isPrimaryCard = true, bool isDigitalOnly = false,
									bool isRebalanced = false, uint rebalancedCardGrpId = 0, uint defunctRebalancedCardGrpId = 0,
									uint alternateDeckLimit = 0, string collectorNumber = null, string collectorMax = null, string collectorSuffix = null,
									bool? draftContent = null, bool usesSideboard = false, string oldSchoolManaText = null, LinkedFace linkedFaceType = LinkedFace.None, 
									string rawFrameDetail = null, string watermark = null, GreClient.CardData.TextChange textChangeData = default,
									StringBackedInt power = default,
									StringBackedInt toughness = default,
									IReadOnlyList<CardColor> colors = null,
									IReadOnlyList<CardColor> colorIdentity = null,
									IReadOnlyList<CardColor> frameColors = null,
									IReadOnlyList<CardColor> indicatorColors = null,
									IReadOnlyList<CardType> types = null,
									IReadOnlyList<SubType> subtypes = null,
									IReadOnlyList<SuperType> supertypes = null,
									IReadOnlyList<(uint, uint)> abilityIds = null,
									IReadOnlyList<(uint, uint)> hiddenAbilityIds = null,
									IReadOnlyList<uint> linkedFaceGrpIds = null,
									IReadOnlyCollection<uint> linkedAbilityTemplateCardGrpIds = null,
									IReadOnlyDictionary<uint, IReadOnlyList<uint>> abilityIdToLinkedTokenGrpId = null,
									IReadOnlyDictionary<uint, IReadOnlyList<GreClient.CardData.LinkedConjuration>> abilityIdToLinkedConjurations = null,
									IReadOnlyCollection<string> knownSupportedStyles = null,
									IReadOnlyCollection<string> additionalFrameDetails = null,
									IReadOnlyDictionary<ExtraFrameDetailType, string> extraFrameDetails = null,
									IReadOnlyList<MetaDataTag> tags = null,
									string promoLabel = null)
		{
			GrpId = grpId;
			ArtId = artId;
			// A null string argument becomes string.Empty, so readers can compare or measure these
			// strings without null checks.
			ArtPath = artPath ?? string.Empty;
			TitleId = titleId;
			AltTitleId = altTitleId;
			InterchangeableTitleId = interchangeableTitleId;
			FlavorTextId = flavorTextId;
			ReminderTextId = reminderTextId;
			TypeTextId = typeTextId;
			SubtypeTextId = subtypeTextId;
			ArtistCredit = artistCredit ?? string.Empty;
			ArtSize = artSize;
			Rarity = rarity;
			ExpansionCode = expansionCode ?? string.Empty;
			DigitalReleaseSet = digitalReleaseSet ?? string.Empty;
			IsToken = isToken;
			IsPrimaryCard = isPrimaryCard;
			IsDigitalOnly = isDigitalOnly;
			IsRebalanced = isRebalanced;
			RebalancedCardGrpId = rebalancedCardGrpId;
			DefunctRebalancedCardGrpId = defunctRebalancedCardGrpId;
			AlternateDeckLimit = alternateDeckLimit;
			CollectorNumber = collectorNumber ?? string.Empty;
			CollectorMax = collectorMax ?? string.Empty;
			CollectorSuffix = collectorSuffix ?? string.Empty;
			DraftContent = draftContent;
			UsesSideboard = usesSideboard;
			OldSchoolManaText = oldSchoolManaText ?? string.Empty;
			LinkedFaceType = linkedFaceType;
			RawFrameDetail = rawFrameDetail ?? string.Empty;
			Watermark = watermark ?? string.Empty;
			// The parameter defaults to default(TextChange), so an omitted argument, or an
			// explicitly passed default, is swapped for TextChange.Default through this equality
			// test.
			TextChangeData = textChangeData.Equals(default(GreClient.CardData.TextChange)) ? GreClient.CardData.TextChange.Default : textChangeData;

			// A RawText that is null, empty or only whitespace counts as not given; for example,
			// RawText "3" is kept, while "" or "  " becomes UNDEFINED.
			Power = !string.IsNullOrWhiteSpace(power.RawText) ? power : StringBackedInt.UNDEFINED;
			Toughness = !string.IsNullOrWhiteSpace(toughness.RawText) ? toughness : StringBackedInt.UNDEFINED;

			// Missing collections become Array.Empty instances, which are shared cached arrays, so
			// callers can enumerate without null checks and no new array is allocated per record.
			Colors = colors ?? System.Array.Empty<CardColor>();
			ColorIdentity = colorIdentity ?? System.Array.Empty<CardColor>();
			FrameColors = frameColors ?? System.Array.Empty<CardColor>();
			IndicatorColors = indicatorColors ?? System.Array.Empty<CardColor>();

			Types = types ?? System.Array.Empty<CardType>();
			Subtypes = subtypes ?? System.Array.Empty<SubType>();
			Supertypes = supertypes ?? System.Array.Empty<SuperType>();

			AbilityIds = abilityIds ?? System.Array.Empty<(uint, uint)>();
			HiddenAbilityIds = hiddenAbilityIds ?? System.Array.Empty<(uint,uint)>();

			LinkedFaceGrpIds = linkedFaceGrpIds ?? System.Array.Empty<uint>();
			LinkedAbilityTemplateCardGrpIds = linkedAbilityTemplateCardGrpIds ?? System.Array.Empty<uint>();
			// Missing dictionaries become the empty dictionary from DictionaryExtensions.Empty, so
			// lookups and enumeration work without a null check.
			AbilityIdToLinkedTokenGrpId = abilityIdToLinkedTokenGrpId ?? DictionaryExtensions.Empty<uint, IReadOnlyList<uint>>();
			AbilityIdToLinkedConjurations = abilityIdToLinkedConjurations ?? DictionaryExtensions.Empty<uint, IReadOnlyList<GreClient.CardData.LinkedConjuration>>();
			KnownSupportedStyles = knownSupportedStyles ?? System.Array.Empty<string>();
			AdditionalFrameDetails = additionalFrameDetails ?? System.Array.Empty<string>();
			ExtraFrameDetails = extraFrameDetails ?? DictionaryExtensions.Empty<ExtraFrameDetailType, string>();

			Tags = tags ?? System.Array.Empty<MetaDataTag>();
			// Unlike the other strings, PromoLabel is stored as given and stays null when omitted.
			PromoLabel = promoLabel;
		}

		/// <summary>
		/// Each argument is nullable, and null means "keep baseRecord's value"; for example, new
		/// CardPrintingRecord(CardPrintingRecord.Blank, grpId: 7, artPath: "x") yields GrpId 7 and
		/// ArtPath "x", with every other field taken from Blank. Passing string.Empty or an empty
		/// list does override, because only null falls through to the base.
		/// </summary>
		public CardPrintingRecord(CardPrintingRecord baseRecord, uint? grpId = null, uint? artId = null, string artPath = null, uint? titleId = null,
									uint? altTitleId = null, uint? interchangeableTitleId = null,
									uint? flavorTextId = null, uint? reminderTextId = null, uint? typeTextId = null, uint? subtypeTextId = null,
									string artistCredit = null, GreClient.CardData.CardArtSize? artSize = null, CardRarity? rarity = null,
									string expansionCode = null, string digitalReleaseSet = null, bool? isToken = null, bool? isPrimaryCard = null, bool? isDigitalOnly = null,
									bool? isRebalanced = null, uint? rebalancedCardGrpId = null, uint? defunctRebalancedCardGrpId = null,
									uint? alternateDeckLimit = null, string collectorNumber = null, string collectorMax = null, string collectorSuffix = null,
									bool? draftContent = null, bool? usesSideboard = null, string oldSchoolManaText = null, LinkedFace? linkedFaceType = null,
									string rawFrameDetail = null, string watermark = null, GreClient.CardData.TextChange? textChangeData = null,
									StringBackedInt? power = null,
									StringBackedInt? toughness = null,
									IReadOnlyList<CardColor> colors = null,
									IReadOnlyList<CardColor> colorIdentity = null,
									IReadOnlyList<CardColor> frameColors = null,
									IReadOnlyList<CardColor> indicatorColors = null,
									IReadOnlyList<CardType> types = null,
									IReadOnlyList<SubType> subtypes = null,
									IReadOnlyList<SuperType> supertypes = null,
									IReadOnlyList<(uint, uint)> abilityIds = null,
									IReadOnlyList<(uint, uint)> hiddenAbilityIds = null,
									IReadOnlyList<uint> linkedFaceGrpIds = null,
									IReadOnlyCollection<uint> linkedAbilityTemplateCardGrpIds = null,
									IReadOnlyDictionary<uint, IReadOnlyList<uint>> abilityIdToLinkedTokenGrpId = null,
									IReadOnlyDictionary<uint, IReadOnlyList<GreClient.CardData.LinkedConjuration>> abilityIdToLinkedConjurations = null,
									IReadOnlyCollection<string> knownSupportedStyles = null,
									IReadOnlyCollection<string> additionalFrameDetails = null,
									IReadOnlyDictionary<ExtraFrameDetailType, string> extraFrameDetails = null,
									IReadOnlyList<MetaDataTag> tags = null,
									string promoLabel = null)
		{
			// Each field uses the pattern argument ?? base value, so a field can be replaced but
			// never set to null here.
			GrpId = grpId ?? baseRecord.GrpId;
			ArtId = artId ?? baseRecord.ArtId;
			ArtPath = artPath ?? baseRecord.ArtPath;
			TitleId = titleId ?? baseRecord.TitleId;
			AltTitleId = altTitleId ?? baseRecord.AltTitleId;
			InterchangeableTitleId = interchangeableTitleId ?? baseRecord.InterchangeableTitleId;
			FlavorTextId = flavorTextId ?? baseRecord.FlavorTextId;
			ReminderTextId = reminderTextId ?? baseRecord.ReminderTextId;
			TypeTextId = typeTextId ?? baseRecord.TypeTextId;
			SubtypeTextId = subtypeTextId ?? baseRecord.SubtypeTextId;
			ArtistCredit = artistCredit ?? baseRecord.ArtistCredit;
			ArtSize = artSize ?? baseRecord.ArtSize;
			Rarity = rarity ?? baseRecord.Rarity;
			ExpansionCode = expansionCode ?? baseRecord.ExpansionCode;
			DigitalReleaseSet = digitalReleaseSet ?? baseRecord.DigitalReleaseSet;
			IsToken = isToken ?? baseRecord.IsToken;
			IsPrimaryCard = isPrimaryCard ?? baseRecord.IsPrimaryCard;
			IsDigitalOnly = isDigitalOnly ?? baseRecord.IsDigitalOnly;
			IsRebalanced = isRebalanced ?? baseRecord.IsRebalanced;
			RebalancedCardGrpId = rebalancedCardGrpId ?? baseRecord.RebalancedCardGrpId;
			DefunctRebalancedCardGrpId = defunctRebalancedCardGrpId ?? baseRecord.DefunctRebalancedCardGrpId;
			AlternateDeckLimit = alternateDeckLimit ?? baseRecord.AlternateDeckLimit;
			CollectorNumber = collectorNumber ?? baseRecord.CollectorNumber;
			CollectorMax = collectorMax ?? baseRecord.CollectorMax;
			CollectorSuffix = collectorSuffix ?? baseRecord.CollectorSuffix;
			// A null draftContent cannot express "set to null", so DraftContent can only keep its
			// base value or become true or false.
			DraftContent = draftContent ?? baseRecord.DraftContent;
			UsesSideboard = usesSideboard ?? baseRecord.UsesSideboard;
			OldSchoolManaText = oldSchoolManaText ?? baseRecord.OldSchoolManaText;
			LinkedFaceType = linkedFaceType ?? baseRecord.LinkedFaceType;
			RawFrameDetail = rawFrameDetail ?? baseRecord.RawFrameDetail;
			Watermark = watermark ?? baseRecord.Watermark;
			// An override here is stored as passed; the TextChange.Default substitution from the
			// first constructor does not run.
			TextChangeData = textChangeData ?? baseRecord.TextChangeData;

			// An override power or toughness with blank raw text is kept as is, because the
			// UNDEFINED replacement applies only in the first constructor.
			Power = power ?? baseRecord.Power;
			Toughness = toughness ?? baseRecord.Toughness;
			// Only the collection references are copied, so the new record and baseRecord share
			// the same list and dictionary instances.
			Colors = colors ?? baseRecord.Colors;
			ColorIdentity = colorIdentity ?? baseRecord.ColorIdentity;
			FrameColors = frameColors ?? baseRecord.FrameColors;
			IndicatorColors = indicatorColors ?? baseRecord.IndicatorColors;

			Types = types ?? baseRecord.Types;
			Subtypes = subtypes ?? baseRecord.Subtypes;
			Supertypes = supertypes ?? baseRecord.Supertypes;

			AbilityIds = abilityIds ?? baseRecord.AbilityIds;
			HiddenAbilityIds = hiddenAbilityIds ?? baseRecord.HiddenAbilityIds;

			LinkedFaceGrpIds = linkedFaceGrpIds ?? baseRecord.LinkedFaceGrpIds;
			LinkedAbilityTemplateCardGrpIds = linkedAbilityTemplateCardGrpIds ?? baseRecord.LinkedAbilityTemplateCardGrpIds;
			AbilityIdToLinkedTokenGrpId = abilityIdToLinkedTokenGrpId ?? baseRecord.AbilityIdToLinkedTokenGrpId;
			AbilityIdToLinkedConjurations = abilityIdToLinkedConjurations ?? baseRecord.AbilityIdToLinkedConjurations;
			KnownSupportedStyles = knownSupportedStyles ?? baseRecord.KnownSupportedStyles;
			AdditionalFrameDetails = additionalFrameDetails ?? baseRecord.AdditionalFrameDetails;
			ExtraFrameDetails = extraFrameDetails ?? baseRecord.ExtraFrameDetails;

			Tags = tags ?? baseRecord.Tags;
			// If both the argument and the base value are null, PromoLabel stays null.
			PromoLabel = promoLabel ?? baseRecord.PromoLabel;
		}
	}
}
