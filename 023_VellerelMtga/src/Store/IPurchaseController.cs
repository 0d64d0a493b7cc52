/*
 * Declares a disposable store controller that fetches catalogs for SKUs, starts and confirms
 * purchases, lists pending purchases and restores transactions.
 */
using System;
using System.Collections.Generic;

namespace Vellerel.Mtga.Store
{
	public interface IPurchaseController : IDisposable
	{
		CatalogRequest RequestCatalog(IEnumerable<string> skus);

		PurchaseRequest RequestPurchase(string productID);

		void ConfirmPurchase(PurchaseRequest request);

		IEnumerable<PurchaseRequest> PendingPurchases { get; }

		void RestoreTransactions(Action<bool, string> callback);
	}
}
