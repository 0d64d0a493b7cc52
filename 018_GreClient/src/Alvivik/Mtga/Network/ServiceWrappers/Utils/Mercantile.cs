/*
 * Turns the store data the server sends into the client's catalogs and models.
 * ConvertListingsToStoreItem builds store items for each listing type, keeping purchase options
 * whose currency sorts below RMTXsolla or that equal the caller's platform currency, and looking
 * up each SKU id in the given dictionary. The cosmetic converters make one entry per pet, art
 * style, sleeve, avatar or emote and link it to the first store item whose SKU's treasure item has
 * the entry's id; bundles and precon decks are picked out of a store-item dictionary by listing
 * type. PopulateCatalogWithBundleItems needs the cosmetic catalogs and a non-null bundle catalog,
 * and it adds each bundle to the cosmetics it grants. CreateSortedPetGroups reads StoreBundles, so
 * its purchasable flag includes bundles only when it runs after that step. FulfillmentConversions
 * maps entitlement and voucher replies to client models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Alvivik.Mtga.Client.Models.Catalog;
using Alvivik.Mtga.Client.Models.Mercantile;
using SelbeRel.Enums.Cosmetic;
using DTO_CosmeticArtStyleEntry = Vellerel.Models.DTO_CosmeticArtStyleEntry;
using StoreCurrency = SelbeRel.Enums.Store.PurchaseCurrency;
using SelbeRel.Models.Network;
using Vellerel.Mtga.FrontDoorModels;
using Vellerel.Unification.Models;
using Vellerel.Unification.Models.Fulfillment;
using Vellerel.Unification.Models.Mercantile;
using MercantileCatalogType = Vellerel.Mtga.FrontDoorModels.CatalogType;

namespace Alvivik.Mtga.Network.ServiceWrappers.Utils
{
	/// <summary>
	/// Builds the store's client catalogs from the server's SKUs and listings.
	/// </summary>
	public static class Mercantile
	{
		/// <summary>
		/// Store items by listing type. A price in another platform's real money is left out.
		/// </summary>
		public static Dictionary<EListingType, List<StoreItem>> ConvertListingsToStoreItem(Client_RMTPlatform platform, Dictionary<EListingType, List<DTO_ClientListingV3>> listings, Dictionary<string, Sku> skus)
		{
			// Every key of the input gets a key here, so the listing types in the result are
			// exactly those the server sent.
			var result = new Dictionary<EListingType, List<StoreItem>>();
			// A null listings dictionary gives an empty result instead of throwing.
			foreach (var pair in listings ?? new Dictionary<EListingType, List<DTO_ClientListingV3>>())
			{
				// A null list under a key yields a null value for that key, not an empty list.
				// Options in the real-money currency of another platform fail both tests of the
				// filter and are dropped. SKU ids missing from skus are dropped silently, so an
				// item can end up with fewer SKUs than its listing names. skus itself must not be
				// null.
				result[pair.Key] = pair.Value?.Select(l => new StoreItem
				{
					Id = l.Id,
					PurchasingId = l.PurchasingId,
					ListingType = pair.Key,
					StoreSection = l.StoreSection,
					LimitRemaining = l.LimitRemaining,
					PurchaseOptions = (l.PurchaseOptions ?? new List<PurchaseOption>())
						.Where(po => po.Currency < StoreCurrency.RMTXsolla || po.Currency == Client_PurchaseCurrencyType.RMT.ToAwsPurchaseCurrency(platform))
						.Select(po => new Client_PurchaseOption { CurrencyType = ToClientCurrency(po.Currency), Price = po.Price }).ToList(),
					Skus = (l.SKUs ?? new List<string>()).Where(skus.ContainsKey).Select(id => skus[id]).ToList()
				}).ToList();
			}
			// The result holds fresh StoreItem objects, so changing them does not touch the DTOs.
			return result;
		}

		/// <summary>
		/// Inverse of ToAwsPurchaseCurrency for the listing filter above: every store currency at
		/// or above RMTXsolla, one per platform, becomes the single client RMT.
		/// </summary>
		private static Client_PurchaseCurrencyType ToClientCurrency(StoreCurrency currency)
		{
			if (currency >= StoreCurrency.RMTXsolla)
			{
				return Client_PurchaseCurrencyType.RMT;
			}
			// The RMT range is tested first, so the CustomToken test applies only below it. Every
			// other currency is cast by number, which relies on the two enums sharing values for
			// those members.
			return currency == StoreCurrency.CustomToken ? Client_PurchaseCurrencyType.CustomToken : (Client_PurchaseCurrencyType)(int)currency;
		}

		/// <summary>
		/// The store's currency for a client currency; real money names the platform that takes it.
		/// </summary>
		public static StoreCurrency ToAwsPurchaseCurrency(this Client_PurchaseCurrencyType currency, Client_RMTPlatform platform)
		{
			// Ticket becomes None and does not come back as Ticket through ToClientCurrency.
			switch (currency)
			{
				case Client_PurchaseCurrencyType.RMT:
					// The platform's distance from Xsolla is added to RMTXsolla, so the platform
					// enum and the store's real-money members must be in the same order. For
					// example, Xsolla itself gives RMTXsolla, and the platform one member after
					// Xsolla gives the currency one member after RMTXsolla.
					return StoreCurrency.RMTXsolla + ((int)platform - (int)Client_RMTPlatform.Xsolla);
				case Client_PurchaseCurrencyType.CustomToken:
					return StoreCurrency.CustomToken;
				case Client_PurchaseCurrencyType.Ticket:
					return StoreCurrency.None;
				default:
					// Other currencies are cast by number, as ToClientCurrency does in the other
					// direction.
					return (StoreCurrency)(int)currency;
			}
		}

		/// <summary>
		/// The store item selling a cosmetic: the first whose SKU grants it.
		/// </summary>
		private static StoreItem Seller(List<StoreItem> listings, string cosmeticId)
		{
			// A null listing list gives null. Only each SKU's top-level treasure item is matched,
			// not its Contents, and Skus is taken to be non-null, which ConvertListingsToStoreItem
			// guarantees.
			return listings?.FirstOrDefault(item => item.Skus.Any(sku => sku.TreasureItem?.ReferenceId == cosmeticId));
		}

		/// <summary>
		/// Fills the fields every catalog entry shares and returns the same object, so the subtype
		/// built by the caller keeps its own initializer fields.
		/// </summary>
		private static T Entry<T>(T entry, MercantileCatalogType type, string id, AcquisitionFlags source, List<StoreItem> listings) where T : CatalogEntry
		{
			entry.Type = type;
			entry.Id = id;
			entry.Source = source;
			// A linear scan of listings per entry, so the cost grows with entries times listings.
			entry.StoreItem = Seller(listings, id);
			return entry;
		}

		/// <summary>
		/// The catalog indexer overwrites, so a repeated pet id keeps the last pet.
		/// </summary>
		public static PetCatalog ConvertPets(List<CosmeticPetEntry> pets, List<StoreItem> listings)
		{
			var catalog = new PetCatalog();
			foreach (var pet in pets)
			{
				catalog[pet.Id] = Entry(new PetEntry { Name = pet.Name, Variant = pet.Variant }, MercantileCatalogType.Pet, pet.Id, pet.AcquisitionFlags, listings);
			}
			return catalog;
		}

		/// <summary>
		/// Also groups skins by ArtId, for lookups of every style of one artwork.
		/// </summary>
		public static CardSkinCatalog ConvertArtStyles(List<DTO_CosmeticArtStyleEntry> styles, List<StoreItem> listings)
		{
			var catalog = new CardSkinCatalog();
			foreach (var style in styles)
			{
				// The DTO's flag enum is cast by number into AcquisitionFlags, so the two must
				// share bit values.
				var entry = Entry(new ArtStyleEntry { ArtId = style.ArtId, Variant = style.Variant, ExplicitGrpIds = style.ExplicitGrpIds }, MercantileCatalogType.ArtStyle, style.Id, (AcquisitionFlags)(int)style.AcquisitionFlags, listings);
				catalog[style.Id] = entry;
				// A repeated style id replaces the catalog entry, but both entries stay in the
				// ArtId list.
				if (!catalog.ArtIdToCardSkin.TryGetValue(entry.ArtId, out var skins))
				{
					catalog.ArtIdToCardSkin[entry.ArtId] = skins = new List<ArtStyleEntry>();
				}
				skins.Add(entry);
			}
			return catalog;
		}

		public static CardBackCatalog ConvertSleeves(List<CosmeticsSleeveEntry> sleeves, List<StoreItem> listings)
		{
			var catalog = new CardBackCatalog();
			foreach (var sleeve in sleeves)
			{
				// Sleeves carry only the shared fields.
				catalog[sleeve.Id] = Entry(new CardBackEntry(), MercantileCatalogType.Sleeve, sleeve.Id, sleeve.AcquisitionFlags, listings);
			}
			return catalog;
		}

		public static AvatarCatalog ConvertAvatars(List<CosmeticsAvatarEntry> avatars, List<StoreItem> listings)
		{
			var catalog = new AvatarCatalog();
			foreach (var avatar in avatars)
			{
				catalog[avatar.Id] = Entry(new AvatarEntry(), MercantileCatalogType.Avatar, avatar.Id, avatar.AcquisitionFlags, listings);
			}
			return catalog;
		}

		public static EmoteCatalog ConvertEmotes(List<CosmeticEmoteEntry> emotes, List<StoreItem> listings)
		{
			var catalog = new EmoteCatalog();
			foreach (var emote in emotes)
			{
				catalog[emote.Id] = Entry(new EmoteEntry { Page = emote.Page, FlipType = emote.FlipType, Category = emote.Category, Treatment = emote.Treatment }, MercantileCatalogType.Emote, emote.Id, emote.AcquisitionFlags, listings);
			}
			return catalog;
		}

		/// <summary>
		/// The input's keys are ignored; the catalog is keyed by each item's own Id, and the last
		/// item wins on a clash.
		/// </summary>
		public static BundleCatalog ConvertBundleCatalog(Dictionary<string, StoreItem> storeListings)
		{
			var catalog = new BundleCatalog();
			foreach (var item in storeListings.Values.Where(i => i.ListingType == EListingType.Bundle))
			{
				catalog[item.Id] = item;
			}
			return catalog;
		}

		/// <summary>
		/// The same filter as bundles, for listings of type PreconDeck.
		/// </summary>
		public static DeckCatalog ConvertDeckCatalog(Dictionary<string, StoreItem> storeListings)
		{
			var catalog = new DeckCatalog();
			foreach (var item in storeListings.Values.Where(i => i.ListingType == EListingType.PreconDeck))
			{
				catalog[item.Id] = item;
			}
			return catalog;
		}

		/// <summary>
		/// Every cosmetic a bundle grants learns of the bundle through its StoreBundles.
		/// </summary>
		public static void PopulateCatalogWithBundleItems(MercantileCollections collections)
		{
			// Catalogs that are null are skipped. ToList fixes the list once, so it is not
			// enumerated again for each bundle.
			var entries = new IEnumerable<CatalogEntry>[] { collections.PetCatalog?.Values, collections.CardSkinCatalog?.Values, collections.CardBackCatalog?.Values, collections.AvatarCatalog?.Values, collections.EmoteCatalog?.Values }
				.Where(e => e != null).SelectMany(e => e).ToList();
			// BundleCatalog is not null-checked, so it must be set before this runs.
			foreach (var bundle in collections.BundleCatalog.Values)
			{
				// Granted ids are each SKU's treasure item and its direct Contents, one level
				// only. For example, an item "B" with contents "P1" and "A2" gives {B, P1, A2}.
				var granted = new HashSet<string>(bundle.Skus.Select(s => s.TreasureItem).Where(t => t != null).SelectMany(t => new[] { t }.Concat(t.Contents ?? new List<ClientTreasureItem>())).Select(t => t.ReferenceId));
				// StoreBundles is created on first use, so null means no bundle grants the entry.
				// Running this twice adds each bundle twice.
				foreach (var entry in entries.Where(e => granted.Contains(e.Id)))
				{
					(entry.StoreBundles ??= new List<StoreItem>()).Add(bundle);
				}
			}
		}

		/// <summary>
		/// Pets grouped by name, in name order, each group with its variants.
		/// </summary>
		public static void CreateSortedPetGroups(PetCatalog catalog)
		{
			// Ordinal order puts upper case before lower case, for example "Zebra" before "ant". A
			// group counts as sold when any variant has a seller or a non-null StoreBundles.
			catalog.SortedPetGroups = catalog.Values.GroupBy(p => p.Name).OrderBy(g => g.Key, StringComparer.Ordinal)
				.Select(g => new PetEntryGroup(g.Key, g.Any(p => p.StoreItem != null || p.StoreBundles != null), g.ToList(), g.Select(p => p.Variant).ToList())).ToList();
		}
	}

	/// <summary>
	/// Client models of the fulfillment replies.
	/// </summary>
	public static class FulfillmentConversions
	{
		/// <summary>
		/// Only the inventory and the first-purchase flag are carried over.
		/// </summary>
		public static Client_EntitlementsResponse ConvertToClientModel(this EntitlementsResponse response)
		{
			return new Client_EntitlementsResponse
			{
				InventoryInfo = AWSInventoryConversions.ConvertInventoryInfo(response.InventoryInfo),
				ContainsFirstPurchase = response.ContainsFirstPurchase
			};
		}

		/// <summary>
		/// A null list gives an empty list.
		/// </summary>
		public static List<Client_VoucherDefinition> FromJsonVoucherDefinitions(List<DTO_VoucherDefinition> definitions)
		{
			return (definitions ?? new List<DTO_VoucherDefinition>()).Select(d => new Client_VoucherDefinition { Id = d.VoucherId, PrefabName = d.PrefabName }).ToList();
		}

		public static List<Client_VoucherDefinition> FromProtoVoucherDefinitions(IEnumerable<VoucherDefinition> definitions)
		{
			return definitions.Select(d => new Client_VoucherDefinition()).ToList();
		}
	}
}
