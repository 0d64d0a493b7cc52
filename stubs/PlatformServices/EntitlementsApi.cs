// Stand-in for the platform's entitlement and billing services: redeem codes, the SKU catalogue,
// consumables to claim, and Steam purchases. A purchase stays unpaid unless a test marks it paid.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace PlatformServices
{
	public sealed partial class PlatformServer
	{
		private readonly Dictionary<string, RedeemCode> _codes = new Dictionary<string, RedeemCode>(StringComparer.OrdinalIgnoreCase);
		private readonly List<SkuEntry> _skus = new List<SkuEntry>();
		private readonly Dictionary<string, ConsumableEntry> _consumables = new Dictionary<string, ConsumableEntry>();
		private readonly Dictionary<string, Purchase> _purchases = new Dictionary<string, Purchase>();

		public void AddRedeemCode(string code, string sku, int quantity)
		{
			lock (_lock)
			{
				_codes[code] = new RedeemCode { Sku = sku, Quantity = quantity };
			}
		}

		public void AddSku(string sku, string name, string group, decimal price, string currency)
		{
			lock (_lock)
			{
				_skus.Add(new SkuEntry { Sku = sku, Name = name, Group = group, Price = price, Currency = currency });
			}
		}

		/// <summary>The payment of an order went through: its next finalize grants the SKU.</summary>
		public void SetPurchasePaid(string orderId)
		{
			lock (_lock)
			{
				_purchases[orderId].State = PurchaseState.Paid;
			}
		}

		public void CancelPurchase(string orderId)
		{
			lock (_lock)
			{
				_purchases[orderId].State = PurchaseState.Canceled;
			}
		}

		private sealed class RedeemCode
		{
			public string Sku;
			public int Quantity;
			public string RedeemedBy;
		}

		private sealed class SkuEntry
		{
			public string Sku;
			public string Name;
			public string Group;
			public decimal Price;
			public string Currency;
		}

		private sealed class ConsumableEntry
		{
			public string ConsumableId;
			public string ReceiptId;
			public string AccountId;
			public string PersonaId;
			public string GameId;
			public string Sku;
			public string Source;
			public string State;
			public DateTime Created;
			public DateTime Updated;
		}

		private enum PurchaseState { Unpaid, Paid, Canceled }

		private sealed class Purchase
		{
			public string OrderId;
			public string TransactionId;
			public string PersonaId;
			public string Sku;
			public PurchaseState State;
			public string ConsumableId;
		}

		private void MapEntitlements(WebApplication app)
		{
			MapUser(app, "POST", "/entitlements/v1/codes/redeem", (caller, body, _) =>
			{
				var code = Field(body, "code") ?? string.Empty;
				if (!_codes.TryGetValue(code, out var entry))
				{
					return Error(404, "code_not_found");
				}
				if (entry.RedeemedBy != null)
				{
					return Error(409, "code_already_redeemed");
				}
				entry.RedeemedBy = caller.Account.AccountId;
				var consumable = Grant(caller, entry.Sku, "code");
				return Json(new { grants = new[] { new { sku = entry.Sku, quantity = entry.Quantity, consumableID = consumable.ConsumableId } } });
			});

			MapUser(app, "POST", "/entitlements/v1/skus", (caller, body, _) =>
			{
				var currency = Field(body, "currency");
				var groups = Element(body, "groups") is { ValueKind: System.Text.Json.JsonValueKind.Array } g ? g.EnumerateArray().Select(e => e.GetString()).ToList() : new List<string>();
				var items = _skus.Where(s => (string.IsNullOrEmpty(currency) || string.Equals(s.Currency, currency, StringComparison.OrdinalIgnoreCase))
						&& (groups.Count == 0 || groups.Contains(s.Group)))
					.Select(s => new { sku = s.Sku, name = s.Name, group = s.Group, price = s.Price, currency = s.Currency });
				return Json(new { items });
			});

			MapUser(app, "POST", "/entitlements/v1/consumables/unclaimed", (caller, body, _) =>
			{
				if (Field(body, "personaID") != caller.Account.PersonaId)
				{
					return Error(403, "persona_not_owned");
				}
				return Json(new { consumables = _consumables.Values.Where(c => c.PersonaId == caller.Account.PersonaId && c.State == "unclaimed").Select(ConsumableJson).ToList() });
			});

			MapUser(app, "POST", "/entitlements/v1/consumables/claim", (caller, body, _) =>
			{
				if (!_consumables.TryGetValue(Field(body, "consumableID") ?? string.Empty, out var consumable))
				{
					return Error(404, "consumable_not_found");
				}
				if (consumable.PersonaId != caller.Account.PersonaId)
				{
					return Error(403, "consumable_not_owned");
				}
				if (consumable.State != "unclaimed")
				{
					return Error(409, "consumable_already_claimed");
				}
				consumable.State = "claimed";
				consumable.ReceiptId = Guid.NewGuid().ToString();
				consumable.Updated = DateTime.UtcNow;
				return Json(ConsumableJson(consumable));
			});

			MapUser(app, "POST", "/billing/v1/steam/purchases", (caller, body, _) =>
			{
				var sku = Field(body, "sku");
				if (string.IsNullOrEmpty(Field(body, "ticket")))
				{
					return Error(400, "missing_ticket");
				}
				if (!_skus.Any(s => s.Sku == sku))
				{
					return Error(404, "sku_not_found");
				}
				var purchase = new Purchase { OrderId = Guid.NewGuid().ToString("N"), TransactionId = Guid.NewGuid().ToString("N"), PersonaId = caller.Account.PersonaId, Sku = sku, State = PurchaseState.Unpaid };
				_purchases[purchase.OrderId] = purchase;
				return Json(new { orderid = purchase.OrderId, transid = purchase.TransactionId, steamurl = BaseUrl + "/billing/v1/steam/approve/" + purchase.TransactionId });
			});

			MapUser(app, "POST", "/billing/v1/steam/purchases/finalize", (caller, body, _) =>
			{
				if (!_purchases.TryGetValue(Field(body, "orderID") ?? string.Empty, out var purchase) || purchase.TransactionId != Field(body, "transactionID"))
				{
					return Error(404, "order_not_found");
				}
				if (purchase.PersonaId != caller.Account.PersonaId || Field(body, "personaID") != caller.Account.PersonaId)
				{
					return Error(403, "order_not_owned");
				}
				switch (purchase.State)
				{
					case PurchaseState.Unpaid:
						return Json(new { entitlementIDs = Array.Empty<string>() }, StatusCodes.Status202Accepted);
					case PurchaseState.Canceled:
						return Error(409, "purchase_canceled");
				}
				purchase.ConsumableId ??= Grant(caller, purchase.Sku, "steam").ConsumableId;
				return Json(new { entitlementIDs = new[] { purchase.ConsumableId } });
			});
		}

		private ConsumableEntry Grant(Caller caller, string sku, string source)
		{
			var now = DateTime.UtcNow;
			var consumable = new ConsumableEntry
			{
				ConsumableId = Guid.NewGuid().ToString(),
				AccountId = caller.Account.AccountId,
				PersonaId = caller.Account.PersonaId,
				GameId = caller.Client.GameId,
				Sku = sku,
				Source = source,
				State = "unclaimed",
				Created = now,
				Updated = now
			};
			_consumables[consumable.ConsumableId] = consumable;
			return consumable;
		}

		private object ConsumableJson(ConsumableEntry c)
		{
			return new
			{
				consumableID = c.ConsumableId,
				receiptID = c.ReceiptId,
				accountID = c.AccountId,
				personaID = c.PersonaId,
				gameID = c.GameId,
				domainID = DomainId,
				sku = c.Sku,
				source = c.Source,
				currentState = c.State,
				created = c.Created,
				updated = c.Updated
			};
		}

		private sealed class Caller
		{
			public Account Account;
			public ClientApp Client;
		}

		/// <summary>
		/// A route for signed-in users: the handler gets the caller, the JSON body (undefined when
		/// there is none) and the request, and runs under the server's lock.
		/// </summary>
		private void MapUser(WebApplication app, string method, string pattern, Func<Caller, System.Text.Json.JsonElement, HttpContext, IResult> handler)
		{
			app.MapMethods(pattern, new[] { method }, async context =>
			{
				var (account, client, failure) = AuthenticateUser(context);
				if (account == null)
				{
					await failure.ExecuteAsync(context);
					return;
				}
				var body = context.Request.ContentLength > 0 || context.Request.ContentType != null ? await ReadBody(context) : default;
				IResult result;
				lock (_lock)
				{
					result = handler(new Caller { Account = account, Client = client }, body, context);
				}
				await result.ExecuteAsync(context);
			});
		}
	}
}
