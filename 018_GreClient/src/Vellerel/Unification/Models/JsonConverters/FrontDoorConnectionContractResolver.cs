/*
 * Gives Json.NET a contract resolver that attaches a hand-written converter to each listed model
 * type, so those types are read by dedicated readers instead of by reflection. The constructor
 * builds one converter per type, all sharing the same logger and StringCache, and stores them in a
 * read-only type-to-converter map. When Json.NET asks for a type's contract, CreateContract builds
 * the default contract and, if that exact type is in the map, sets its Converter. Types not in the
 * map keep the default handling. Two properties expose the map's keys and the runtime types of its
 * converters.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using SelbeRel.Client.Logging;
using Vellerel.Models;
using Vellerel.Mtga.Utils;
using Vellerel.Unification.Models.Booster;
using Vellerel.Unification.Models.Deck;
using Vellerel.Unification.Models.Event;
using Vellerel.Unification.Models.Graph;
using Vellerel.Unification.Models.JsonConverters;
using Vellerel.Unification.Models.Mercantile;
using Vellerel.Unification.Models.Mercantile.JsonConverters;
using Vellerel.Unification.Models.Player;
using Vellerel.Unification.Models.Rewards;

namespace Vellerel.Unification.Models.JsonConverters
{

	public class FrontDoorConnectionContractResolver : DefaultContractResolver
	{
		/// <summary>
		/// The map is keyed by exact type, and there is no lookup by base class or interface, so
		/// any type other than a listed key, including a subclass of one, gets no converter here.
		/// </summary>
		private readonly IReadOnlyDictionary<Type, JsonConverter> _supportedContracts;
		/// <summary>
		/// This enumerates the map's keys in the dictionary's enumeration order.
		/// </summary>
		public IEnumerable<Type> SupportedModelTypes => _supportedContracts.Keys;

		/// <summary>
		/// This is a lazy iterator: each enumeration walks the map again and yields value.GetType()
		/// for every entry, so it lines up one to one with SupportedModelTypes.
		/// </summary>
		public IEnumerable<Type> RegisteredSerializerTypes
		{
			get
			{
				foreach (var (_, value) in _supportedContracts)
					yield return value.GetType();
			}
		}

		public FrontDoorConnectionContractResolver(ILogger logger, StringCache stringCache)
		{
			// Null arguments are replaced before the map is built, so every converter receives a
			// usable logger and cache from this constructor.
			logger ??= new NullLogger();
			stringCache ??= new StringCache();

			// The collection initializer calls Add for each pair, so listing the same type twice
			// throws ArgumentException when the resolver is constructed. Each converter is created
			// once and then serves every read this resolver handles, which is why the converters
			// shown keep only a readonly logger and cache. ClientBundleDataJsonConverter is the
			// only entry built from the logger alone.
			_supportedContracts = new Dictionary<Type, JsonConverter>
			{
				// We have to map TYPES to CONTRACTS to CONVERTERS
				{ typeof(BoosterStack), new BoosterStackJsonConverter(logger, stringCache) },
				{ typeof(CardSkin), new CardSkinJsonConverter(logger, stringCache) },
				{ typeof(ClientBundleData), new ClientBundleDataJsonConverter(logger) },
				{ typeof(ClientCardView), new ClientCardViewJsonConverter(logger, stringCache) },
				{ typeof(ClientChestDescription), new ClientChestDescriptionJsonConverter(logger, stringCache) },
				{ typeof(ClientLocData), new ClientLocDataJsonConveter(logger, stringCache) },
				{ typeof(SelbeRel.Models.Network.ClientMatchInfoV4), new ClientMatchInfoJsonConverter(logger, stringCache) },
				{ typeof(ClientObjectiveBubbleUXInfo), new ClientObjectiveBubbleUXInfoJsonConverter(logger, stringCache) },
				{ typeof(ClientPeriodicRewards), new ClientPeriodicRewardsJsonConverter(logger, stringCache) },
				{ typeof(ClientPreorderData), new ClientPreorderDataJsonConverter(logger, stringCache) },
				{ typeof(ClientPrizeWallData), new ClientPrizeWallDataJsonConverter(logger, stringCache) },
				{ typeof(ClientSKU), new ClientSKUJsonConverter(logger, stringCache) },
				{ typeof(ClientStoreTag), new ClientStoreTagJsonConverter(logger, stringCache) },
				{ typeof(ClientTreasureItem), new ClientTreasureItemJsonConverter(logger, stringCache) },
				{ typeof(CosmeticsClient), new CosmeticsClientJsonConverter(logger, stringCache) },
				{ typeof(Deck.Deck), new DeckJsonConverter(logger, stringCache) },
				{ typeof(DeckAttribute), new DeckAttributeJsonConverter(logger, stringCache) },
				{ typeof(DeckCard), new DeckCardJsonConverter(logger, stringCache) },
				{ typeof(DTO_CardMetadataInfo), new DTO_CardMetadataInfoJsonConverter(logger, stringCache) },
				{ typeof(DTO_ClientListingV3), new DTO_ClientListingV3JsonConverter(logger, stringCache) },
				{ typeof(DTO_CosmeticArtStyleEntry), new DTO_CosmeticArtStyleEntryJsonConverter(logger, stringCache) },
				{ typeof(SelbeRel.Models.Network.CosmeticEmoteEntry), new CosmeticEmoteEntryJsonConverter(logger, stringCache) },
				{ typeof(DTO_CosmeticEmoteEntry), new DTO_CosmeticEmoteEntryJsonConverter(logger, stringCache) },
				{ typeof(SelbeRel.Models.Network.CosmeticPetEntry), new CosmeticPetEntryJsonConverter(logger, stringCache) },
				{ typeof(DTO_CosmeticPetEntry), new DTO_CosmeticPetEntryJsonConverter(logger, stringCache) },
				{ typeof(SelbeRel.Models.Network.CosmeticsAvatarEntry), new CosmeticsAvatarEntryJsonConverter(logger, stringCache) },
				{ typeof(DTO_CosmeticsAvatarEntry), new DTO_CosmeticsAvatarEntryJsonConverter(logger, stringCache) },
				{ typeof(SelbeRel.Models.Network.CosmeticsSleeveEntry), new CosmeticsSleeveEntryJsonConverter(logger, stringCache) },
				{ typeof(DTO_CosmeticsSleeveEntry), new DTO_CosmeticsSleeveEntryJsonConverter(logger, stringCache) },
				{ typeof(SelbeRel.Models.Network.CosmeticTitleEntry), new CosmeticTitleEntryJsonConverter(logger, stringCache) },
				{ typeof(DTO_CosmeticTitleEntry), new DTO_CosmeticTitleEntryJsonConverter(logger, stringCache) },
				{ typeof(DTO_DeckSummaryV3), new DTO_DeckSummaryV3JsonConverter(logger, stringCache) },
				{ typeof(DTO_FormatValidationSummary), new DTO_FormatValidationSummaryJsonConverter(logger, stringCache) },
				{ typeof(DTO_KillSwitchNotification), new DTO_KillSwitchNotificationJsonConverter(logger, stringCache) },
				{ typeof(DTO_PreconDeckV3), new DTO_PreconDeckV3JsonConverter(logger, stringCache) },
				{ typeof(SelbeRel.Models.Network.PreferredCosmetics), new PreferredCosmeticsJsonConverter(logger, stringCache) },
				{ typeof(DTO_PreferredCosmetics), new DTO_PreferredCosmeticsJsonConverter(logger, stringCache) },
				{ typeof(DTO_PreferredCosmeticsOnDeck), new DTO_PreferredCosmeticsOnDeckJsonConverter(logger, stringCache) },
				{ typeof(DTO_TimewalkInfo), new DTO_TimewalkInfoJsonConverter(logger, stringCache) },
				{ typeof(DTO_TokenDefinition), new DTO_TokenDefinitionJsonConverter(logger, stringCache) },
				{ typeof(GetAllPreconDecksResponseV2), new GetAllPreconDecksResponseV2JsonConverter(logger, stringCache) },
				{ typeof(GetListingsV4Response), new GetListingsV4ResponseJsonConverter(logger, stringCache) },
				{ typeof(GetSkusAndListingsResponse), new GetSkusAndListingsResponseJsonConverter(logger, stringCache) },
				{ typeof(GetSkusResponseV2), new GetSkusResponseV2JsonConverter(logger, stringCache) },
				{ typeof(GrantedCard), new GrantedCardJsonConverter(logger, stringCache) },
				{ typeof(InventoryChange), new InventoryChangeJsonConverter(logger, stringCache) },
				{ typeof(InventoryInfo), new InventoryInfoJsonConverter(logger, stringCache) },
				{ typeof(Letter), new LetterJsonConverter(logger, stringCache) },
				{ typeof(LetterContent), new LetterContentJsonConverter(logger, stringCache) },
				{ typeof(LetterState), new LetterStateJsonConverter(logger, stringCache) },
				{ typeof(PurchaseOption), new PurchaseOptionJsonConverter(logger, stringCache) },
				{ typeof(SystemMessage), new SystemMessageJsonConverter(logger, stringCache) },
				{ typeof(TreasureItem), new TreasureItemJsonConverter(logger, stringCache) },
			};
		}

		/// <summary>
		/// DefaultContractResolver caches contracts per type, so this runs once per type for each
		/// resolver instance, and the map lookup adds no per-read cost. The base contract is built
		/// first so that everything else about it stays standard and only Converter is replaced.
		/// </summary>
		protected override JsonContract CreateContract(Type objectType)
		{
			var contract = base.CreateContract(objectType);
			if (_supportedContracts.TryGetValue(objectType, out var converter))
			{
				// Once set, this converter's ReadJson handles every value of this type wherever
				// Json.NET resolves the type's contract through this resolver, not only at the top
				// level.
				contract.Converter = converter;
			}
			return contract;
		}
	}
}
