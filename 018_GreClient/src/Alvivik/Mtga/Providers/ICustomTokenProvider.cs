/*
 * Keeps token definitions keyed by string id, lists tokens of a given type with quantities, and
 * checks a token id's type.
 */
using System.Collections.Generic;
using Core.Shared.Code.ClientModels;
using SelbeRel.Enums.Store;

namespace Alvivik.Mtga.Providers
{
	public interface ICustomTokenProvider
	{
		Dictionary<string, Client_CustomTokenDefinition> TokenDefinitions { get; set; }

		List<Client_CustomTokenDefinitionWithQty> GetCustomTokensOfTypeWithQty(ClientTokenType tokenType);

		bool IsTokenOfType(string tokenId, ClientTokenType tokenType);
	}
}
