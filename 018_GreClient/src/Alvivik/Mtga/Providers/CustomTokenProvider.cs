/*
 * Combines the inventory's token counts with the token definitions to list the tokens of one type
 * that have not yet expired, each paired with its owned quantity. Definitions have to be assigned
 * through TokenDefinitions before any lookup returns tokens.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Core.Shared.Code;
using Core.Shared.Code.ClientModels;
using SelbeRel.Enums.Store;
using Alvivik.Mtga.Network.ServiceWrappers;

namespace Alvivik.Mtga.Providers
{
	public class CustomTokenProvider : ICustomTokenProvider
	{
		private readonly IInventoryServiceWrapper _inventoryServiceWrapper;

		public CustomTokenProvider(IInventoryServiceWrapper inventoryServiceWrapper)
		{
			_inventoryServiceWrapper = inventoryServiceWrapper;
		}

		public Dictionary<string, Client_CustomTokenDefinition> TokenDefinitions { get; set; }

		/// <summary>
		/// Maps token id to owned count and is read from the inventory on every access; it is null
		/// when the wrapper or the inventory is missing.
		/// </summary>
		public Dictionary<string, int> AllTokens => _inventoryServiceWrapper?.Inventory?.CustomTokens;

		public List<Client_CustomTokenDefinitionWithQty> GetCustomTokensOfTypeWithQty(ClientTokenType tokenType)
		{
			if (AllTokens == null || TokenDefinitions == null)
			{
				return new List<Client_CustomTokenDefinitionWithQty>();
			}

			// The filter only passes ids that have a definition, so the dictionary indexer in
			// Select cannot miss.
			return AllTokens
				.Where(o =>
				{
					return IsTokenOfType(o.Key, tokenType);
				})
				.Select(kv => TokenDefinitions[kv.Key].ToDefinitionWithQty(kv.Value))
				.ToList();
		}

		public bool
		IsTokenOfType(
			string tokenId,
			ClientTokenType tokenType
		)
		{
			if (string.IsNullOrEmpty(tokenId) || TokenDefinitions == null)
				return false;

			// A token counts only while game time is strictly before its expiration date; at the
			// expiration instant it is already excluded.
			var gameTime = ServerGameTime.GameTime;
			return TokenDefinitions.TryGetValue(tokenId, out var tokenDefinition) &&
				tokenDefinition.TokenType == tokenType &&
				gameTime < tokenDefinition.ExpirationDate;
		}
	}

	public static class CustomTokenProviderExtensions
	{
		public static Client_CustomTokenDefinitionWithQty ToDefinitionWithQty(this Client_CustomTokenDefinition td, int qty)
		{
			// Copies every definition field and adds the owned quantity.
			return new Client_CustomTokenDefinitionWithQty
			{
				TokenId = td.TokenId,
				DescriptionLocKey = td.DescriptionLocKey,
				ExpirationDate = td.ExpirationDate,
				PrefabName = td.PrefabName,
				HeaderLocKey = td.HeaderLocKey,
				TokenType = td.TokenType,
				ThumbnailImageName = td.ThumbnailImageName,
				Quantity = qty,
				DisplayPriority = td.DisplayPriority
			};
		}
	}
}
