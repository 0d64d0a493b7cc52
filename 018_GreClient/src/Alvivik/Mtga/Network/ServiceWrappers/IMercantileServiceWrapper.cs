/*
 * Store operations as promises: collections, store status, purchases, entitlement checks and
 * voucher definitions. An event passes an EmoteCatalog to its handlers.
 */
using System;
using System.Collections.Generic;
using SelbeRel.Promises;
using Vellerel.Mtga.FrontDoorModels;
using Alvivik.Mtga.Client.Models.Catalog;
using Alvivik.Mtga.Client.Models.Mercantile;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
	public interface IMercantileServiceWrapper
	{
		Promise<MercantileCollections> GetMercantileCollections();

		Promise<ClientStoreStatus> GetStoreStatus();

		/// <summary>
		/// customTokenId defaults to null, so callers can omit it.
		/// </summary>
		Promise<InventoryInfoShared> PurchaseProduct(StoreItem item, int quantity, Client_PurchaseCurrencyType paymentType, string customTokenId = null);

		event Action<EmoteCatalog> OnEmoteCatalogUpdated;

		Promise<Client_EntitlementsResponse> CheckEntitlements(bool shouldRetry);

		Promise<List<Client_VoucherDefinition>> GetVoucherDefinitions();
	}
}
