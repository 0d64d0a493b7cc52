/*
 * Gives a read-only view of one card: its game instance and zone, printed data, current
 * characteristics, abilities, links to other objects and presentation values. Collections come
 * back as read-only interfaces, so callers can read them but not change them through this type.
 * RulesTextOverride is the one member that can also be set. GetLinkedFaceAtIndex builds another
 * adapter of the same kind for a linked face, so faces can be walked with the same members.
 */
using System.Collections.Generic;
using GreClient.CardData;
using GreClient.Rules;
using Alvivik.Mtga.Cards.Database;
using Alvivik.Ixrera.Gre.External.Messaging;
namespace GreClient.CardData
{
	public interface ICardDataAdapter
	{
		MtgCardInstance Instance { get; }

		uint InstanceId { get; }

		MtgZone Zone { get; }

		ZoneType ZoneType { get; }

		bool HasSummoningSickness { get; }

		bool IsTapped { get; }

		bool IsPhasedOut { get; }

		bool IsDisplayedFaceDown { get; }

		MtgPlayer Controller { get; }

		MtgPlayer Owner { get; }

		IReadOnlyList<CastingTimeOption> CastingTimeOptions { get; }

		IReadOnlyList<CardType> CardTypes { get; }

		IReadOnlyList<SuperType> Supertypes { get; }

		IReadOnlyList<SubType> Subtypes { get; }

		IReadOnlyList<SubType> RemovedSubtypes { get; }

		IReadOnlyList<CardColor> Colors { get; }

		uint ConvertedManaCost { get; }

		public LinkedFace LinkedFaceType { get; }
		StringBackedInt Power { get; }

		StringBackedInt Toughness { get; }

		StringBackedInt SuppressedPower { get; }

		StringBackedInt SuppressedToughness { get; }

		uint Damage { get; }

		bool Damaged { get; }

		uint Loyalty { get; }

		/// <summary>
		/// Targets and TargetedBy are the two directions of targeting: entities this card targets
		/// and entities targeting it.
		/// </summary>
		IReadOnlyList<MtgEntity> Targets { get; }

		IReadOnlyList<MtgEntity> TargetedBy { get; }

		/// <summary>
		/// Pairs each entity with an int amount; being a list of pairs, the same entity can appear
		/// more than once.
		/// </summary>
		IReadOnlyList<KeyValuePair<MtgEntity, int>> Distributions { get; }

		MtgCardInstance Parent { get; }

		IReadOnlyList<MtgCardInstance> Children { get; }

		/// <summary>
		/// Keyed by counter type, so each type appears at most once; CounterDatas holds counter
		/// entries as a plain list instead.
		/// </summary>
		IReadOnlyDictionary<CounterType, int> Counters { get; }

		IReadOnlyList<CounterData> CounterDatas { get; }

		GameObjectType ObjectType { get; }

		IReadOnlyCollection<ManaQuantity> ManaCostOverride { get; }

		uint LoyaltyActivationsRemaining { get; }

		string SkinCode { get; }

		string SleeveCode { get; }

		CardPrintingData Printing { get; }

		uint GrpId { get; }

		uint ObjectSourceGrpId { get; }

		string ImageAssetPath { get; }

		CardRarity Rarity { get; }

		string ExpansionCode { get; }

		string DigitalReleaseSet { get; }

		IReadOnlyList<uint> LinkedFaceGrpIds { get; }
		IReadOnlyList<CardPrintingData> LinkedFacePrintings { get; }
		IReadOnlyList<MtgCardInstance> LinkedFaceInstances { get; }

		uint TitleId { get; }

		/// <summary>
		/// The only settable member, so a caller can swap the rules text override on an existing
		/// adapter.
		/// </summary>
		RulesTextOverrider.IRulesTextOverride RulesTextOverride { get; set; }

		uint FlavorTextId { get; }

		uint ReminderTextId { get; }

		bool PowerToughnessInverted { get; }

		/// <summary>
		/// These Printed members sit beside the current colors, types, subtypes and supertypes
		/// above, so a printed value and a changed current value can both be read.
		/// </summary>
		IReadOnlyList<CardColor> PrintedColors { get; }
		IReadOnlyList<ManaQuantity> PrintedCastingCost { get; }
		IReadOnlyList<CardType> PrintedTypes { get; }
		IReadOnlyList<SubType> PrintedSubtypes { get; }
		IReadOnlyList<SuperType> PrintedSupertypes { get; }

		IReadOnlyList<AbilityPrintingData> Abilities { get; }

		IReadOnlyList<AbilityPrintingData> PrintingAbilities { get; }

		IReadOnlyList<AbilityPrintingData> AddedAbilities { get; }

		IReadOnlyList<AbilityPrintingData> RemovedAbilities { get; }

		IReadOnlyList<AbilityPrintingData> IntrinsicAbilities { get; }

		//This is a readonly list of AbilityPrintingData to their AbilityState.
		IReadOnlyList<KeyValuePair<AbilityPrintingData, AbilityState>> AllAbilities { get; }

		IReadOnlyList<uint> AbilityIds { get; }

		IReadOnlyList<uint> PrintingAbilityIds { get; }

		string OldSchoolManaText { get; }

		// Presentation Data
		CardFrameKey PresentationColor { get; }
		/// <summary>
		/// Printed colors and color identity as CardColorFlags bits, so White and Blue together
		/// read as 3.
		/// </summary>
		CardColorFlags PrintedColorFlags { get; }
		CardColorFlags PrintedColorIdentityFlags { get; }
		/// <summary>
		/// Controller and owner as seats relative to the local player, next to the MtgPlayer values
		/// above.
		/// </summary>
		GREPlayerNum ControllerNum { get; }
		GREPlayerNum OwnerNum { get; }
		IReadOnlyList<AbilityWordData> ActiveAbilityWords { get; }

		/// <summary>
		/// Get the colors used to color the frame
		/// </summary>
		IReadOnlyList<CardColor> GetFrameColors { get; }

		/// <summary>
		/// Affector-of and affected-by lists come in pairs here and for link infos below, one for
		/// each direction of the relationship.
		/// </summary>
		IReadOnlyList<QualificationData> AffectorOfQualifications { get; }

		IReadOnlyList<QualificationData> AffectedByQualifications { get; }

		IReadOnlyList<ActionInfo> Actions { get; }

		bool RevealedToOpponent { get; }

		IReadOnlyCollection<uint> LinkedInfoTitleLocIds { get; }

		IReadOnlyList<LinkedInfoText> LinkedInfoText { get; }

		Visibility Visibility { get; }

		/// <summary>
		/// Returns another adapter for a linked face chosen by index, looked up through the card
		/// data provider the caller passes; the caller also decides ignoreInstance.
		/// </summary>
		ICardDataAdapter GetLinkedFaceAtIndex(int index, bool ignoreInstance, ICardDataProvider cardDataProvider);

		IReadOnlyList<LinkInfoData> AffectorOfLinkInfos { get; }
		IReadOnlyList<LinkInfoData> AffectedByLinkInfos { get; }

		IReadOnlyCollection<MetaDataTag> Tags { get; }

		bool IsRebalanced { get; }

		uint RebalancedCardLink { get; }

		bool IsWildcard { get; }

		bool IsFakeStyleCard { get; }
	}
}
