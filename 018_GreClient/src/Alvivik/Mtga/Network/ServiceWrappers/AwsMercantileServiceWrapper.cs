/*
 * Adapts store and fulfillment calls to the front-door connection and turns their responses into
 * client models. GetMercantileCollections asks the listings provider for SKUs and listings of the
 * types in ListingCatalogTypes and indexes them by id. It then builds a cosmetic catalog for each
 * listing type that came back, pairing the listings with the cosmetics provider's available items,
 * and derives the bundle and deck catalogs from all store listings. PurchaseProduct and
 * CheckEntitlements pass the inventory they receive to the inventory service wrapper, and a
 * successful purchase also lowers the cached purchase limits on the item and its SKUs. Store
 * status merges the server's disabled listings and tags with the connection's killswitch flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.Shared.Code.Network.Utils;
using SelbeRel.Models.Network;
using SelbeRel.Promises;
using Vellerel.EVVAVEX;
using Vellerel.Unification.Models;
using Vellerel.Unification.Models.Event;
using Vellerel.Unification.Models.FrontDoor;
using Vellerel.Unification.Models.Fulfillment;
using Vellerel.Unification.Models.Mercantile;
using Alvivik.Mtga.Client.Models.Catalog;
using Alvivik.Mtga.Client.Models.Mercantile;
using Vellerel.Mtga.FrontDoorModels;
using Alvivik.Mtga.Network.ServiceWrappers.Utils;
using Alvivik.Mtga.Providers;


namespace Alvivik.Mtga.Network.ServiceWrappers
{
	public class AwsMercantileServiceWrapper : IMercantileServiceWrapper
	{
		private FrontDoorConnectionAWS _fdc;
		private IInventoryServiceWrapper _inventoryServiceWrapper;
		private ListingsProvider _listingsProvider;
		private CosmeticsProvider _cosmeticsProvider;
		
		private readonly Client_RMTPlatform _platform;

		/// <summary>
		/// Only these listing types are requested from the listings provider, so a catalog below
		/// can be filled only when its type appears here.
		/// </summary>
		public static HashSet<EListingType> ListingCatalogTypes = new HashSet<EListingType>
		{
			EListingType.ArtStyle,
			EListingType.Avatar,
			EListingType.Sleeve,
			EListingType.Bundle,
			// DRAFT_CHALLENGE, EVENT, RENAME, COLLECTION_CONVERSION and MYSTERY_DRAFT have no listing type.
			EListingType.Pet,
			EListingType.Economic,
			EListingType.Booster,
			EListingType.Emote,
		};

		/// <summary>
		/// Raised from inside GetMercantileCollections whenever emote listings are present. At that
		/// point the bundle and deck catalogs of the same collection have not been built yet.
		/// </summary>
		public event Action<EmoteCatalog> OnEmoteCatalogUpdated;

		public AwsMercantileServiceWrapper(FrontDoorConnectionAWS fdc,
										  IInventoryServiceWrapper inventoryServiceWrapper,
										  ListingsProvider listingsProvider,
										  CosmeticsProvider cosmeticsProvider,
										  Client_RMTPlatform platform)
		{
			_fdc = fdc;
			_inventoryServiceWrapper = inventoryServiceWrapper;
			_listingsProvider = listingsProvider;
			_cosmeticsProvider = cosmeticsProvider;

			_platform = platform;
		}
		
		public Promise<List<Client_VoucherDefinition>> GetVoucherDefinitions()
		{
			// The bridge carries either a JSON or a binary result, depending on the serialization
			// format the connection used.
			FrontDoorResponseBridge<Vellerel.Unification.Models.Event.GetVoucherDefinitionsResponse, SelbeRel.Models.Network.GetVoucherDefinitionsResponse> response = FrontDoorUtils.GetResponse<Vellerel.Unification.Models.FrontDoor.GetVoucherDefinitionsReq, SelbeRel.Models.Network.GetVoucherDefinitionsReq, Vellerel.Unification.Models.Event.GetVoucherDefinitionsResponse, SelbeRel.Models.Network.GetVoucherDefinitionsResponse>(_fdc, CmdType.GetVoucherDefinitions);
			// Until resolves once IsDone turns true. The conversion then reads only the result
			// that matches SerializationFormat, since the two results use different model types.
			return new Until(() => response.IsDone).Convert((Unit _) => response.SerializationFormat == SelbeRel.Enums.System.SerializationFormat.Json 
				? FulfillmentConversions.FromJsonVoucherDefinitions(response.JsonResponse.Result.VoucherDefinitions) 
				: FulfillmentConversions.FromProtoVoucherDefinitions(response.BinaryResponse.Result.VoucherDefinitions));
		}

		public Promise<MercantileCollections> GetMercantileCollections()
		{
			return _listingsProvider.GetSkusAndListings(ListingCatalogTypes).Convert( skusAndListings =>
			{
				// ToDictionary throws if two SKUs share an Id, which makes the whole conversion
				// fail.
				MercantileCollections mercantileCollections = new MercantileCollections
				{
					Skus = skusAndListings.Skus.ToDictionary(sku => sku.Id, sku => sku)
				};

				// Groups the converted store items by listing type. A group may hold a null list,
				// which the loop below skips.
				Dictionary<EListingType, List<StoreItem>> dictionary = Mercantile.ConvertListingsToStoreItem(_platform, skusAndListings.Listings, mercantileCollections.Skus);
				foreach (List<StoreItem> storeItemList in dictionary.Values) 
				{
					if (storeItemList != null)
					{
						foreach (StoreItem storeItem in storeItemList)
						{
							// Dictionary.Add throws on a repeated store item Id, so item ids must
							// be unique across every listing type.
							mercantileCollections.StoreListings.Add(storeItem.Id, storeItem);
						}
					}
				}

				//Cosmetic Catalog
				if (dictionary.TryGetValue(EListingType.Pet, out var listingForPet))
				{
					// Each cosmetic catalog is assigned only when its listing type has an entry.
					// Otherwise the property is left untouched.
					mercantileCollections.PetCatalog = Mercantile.ConvertPets(_cosmeticsProvider.AvailablePets, listingForPet);
				}

				//Art Style Catalog
				if (dictionary.TryGetValue(EListingType.ArtStyle, out var listingForArt))
				{
					mercantileCollections.CardSkinCatalog = Mercantile.ConvertArtStyles(_cosmeticsProvider.AvailableArtStyles, listingForArt);
				}

				//Card Back Catalog
				if (dictionary.TryGetValue(EListingType.Sleeve, out var listingForSleeves))
				{
					mercantileCollections.CardBackCatalog = Mercantile.ConvertSleeves(_cosmeticsProvider.AvailableSleeves, listingForSleeves);
				}

				//Avatar Catalog
				if (dictionary.TryGetValue(EListingType.Avatar, out var listingForAvatars))
				{
					mercantileCollections.AvatarCatalog = Mercantile.ConvertAvatars(_cosmeticsProvider.AvailableAvatars, listingForAvatars);
				}
				
				//Emotes Catalog
				if (dictionary.TryGetValue(EListingType.Emote, out var emoteListings))
				{
					mercantileCollections.EmoteCatalog = Mercantile.ConvertEmotes(_cosmeticsProvider.AvailableEmotes, emoteListings);
					// Subscribers receive the emote catalog as soon as it is built, before bundles
					// and decks are added to the collection.
					OnEmoteCatalogUpdated?.Invoke(mercantileCollections.EmoteCatalog);
				}
				
				//Bundles Catalog
				mercantileCollections.BundleCatalog = Mercantile.ConvertBundleCatalog(mercantileCollections.StoreListings);

				//Populating bundle items
				Mercantile.PopulateCatalogWithBundleItems(mercantileCollections);

				//Sorting pet groups
				if (mercantileCollections.PetCatalog != null)
				{
					// Runs after the bundle items have been populated, and only when pet listings
					// produced a pet catalog.
					Mercantile.CreateSortedPetGroups(mercantileCollections.PetCatalog);
				}
				
				//Deck Catalog
				mercantileCollections.DeckCatalog = Mercantile.ConvertDeckCatalog(mercantileCollections.StoreListings);

				return mercantileCollections;
			});
		}
		
		public Promise<InventoryInfoShared> PurchaseProduct(StoreItem item, int quantity, Client_PurchaseCurrencyType paymentType, string customTokenId = null)
		{
			// currencyQty is the price of the first purchase option in the chosen currency,
			// multiplied by quantity. For example, a price of 200 and a quantity of 3 gives 600.
			// If no option matches the currency, the value is 0.
			PurchaseV2Req request = new PurchaseV2Req
			{
				listingId = item.PurchasingId,
				purchaseQty = quantity,
				payType = paymentType.ToAwsPurchaseCurrency(_platform),
				currencyQty = (item.PurchaseOptions.FirstOrDefault(po => po.CurrencyType == paymentType)?.Price ?? 0) * quantity,
				customTokenId = customTokenId
			};

			// IfSuccess runs only when both the send and the inventory conversion succeed, so a
			// failed purchase leaves the limits unchanged.
			return _fdc.SendMessage<PurchaseListingsResponse>(CmdType.MercPurchaseV2, request)
				.Convert(p=> AWSInventoryConversions.ConvertInventoryInfo(p.InventoryInfo))
				.IfSuccess(promise =>
				{
					_inventoryServiceWrapper.OnInventoryInfoUpdated_AWS(promise.Result);
					// Updates the local limits without refetching. For example, a LimitRemaining
					// of 5 on the item and on each SKU drops to 3 after buying 2.
					item.LimitRemaining -= quantity;
					foreach (Sku sku in item.Skus)
					{
						sku.LimitRemaining -= quantity;
					}
				});
		}

		public Promise<Client_EntitlementsResponse> CheckEntitlements(bool shouldRetry) 
		{
			// With retry enabled, a call is repeated when it fails or when it reports no inventory
			// changes. A null Result also counts as no changes. Repeats use incremental backoff
			// and stop at the MaxRetries(4) termination. Both branches then share the same
			// conversion and inventory notification.
			return (
				shouldRetry ?
					RetryPromise<EntitlementsResponse>.Create(CheckEntitlements, p => !p.Successful || p.Result?.InventoryInfo.Changes.Count is null or 0,
						RetryPromiseHelpers.IncrementalBackoff,
						new RetryTermination.MaxRetries(4))
				: CheckEntitlements()
				).Convert(p => p.ConvertToClientModel()).IfSuccess(NotifyInventoryServiceWrapper);
		}
		
		/// <summary>
		/// Sends no request body. It also serves as the factory that RetryPromise calls again on
		/// each attempt.
		/// </summary>
		private Promise<EntitlementsResponse> CheckEntitlements() 
		{
			return _fdc.SendMessage<EntitlementsResponse>(CmdType.StoreGetEntitlementsV2, null);
		}
		
		private void NotifyInventoryServiceWrapper(Promise<Client_EntitlementsResponse> p)
		{
			//Notify the provider only if the request has successfully changed the inventory.
			//if something failed, regardless if data was returned, it shouldn't flag inventory as changed.
			if(p.Result?.InventoryInfo.Changes.Count > 0)
			{
				// The lifted comparison above is false when Result is null, so execution reaches
				// this line only with a non-null result that has at least one change.
				_inventoryServiceWrapper.OnInventoryInfoUpdated_AWS(p.Result.InventoryInfo);				
			}
		}

		public Promise<ClientStoreStatus> GetStoreStatus()
		{
			return _fdc.SendMessage<StoreStatusV2>(CmdType.MercGetStoreStatusV2, null)
				.Convert(ConvertStoreStatus);
		}

		/// <summary>
		/// Store and code-redemption enablement come from the local killswitch, not from the
		/// StoreStatusV2 response.
		/// </summary>
		private ClientStoreStatus ConvertStoreStatus(StoreStatusV2 awsStatus)
		=> new ClientStoreStatus
			{
				CodeRedemptionEnabled = !_fdc.Killswitch.IsCodeRedemptionDisabled,
				DisabledListings = awsStatus.DisabledListings,
				DisabledTags = awsStatus.DisabledTags,
				StoreEnabled = !_fdc.Killswitch.IsStoreDisabled,
			};
	}
}
