/*
 * Serializable custom token definitions holding id, expiry, type, display resources, localization
 * keys and priority, plus a subclass that adds a Quantity count.
 */
using System;
using SelbeRel.Enums.Store;

namespace Core.Shared.Code.ClientModels
{
	[Serializable]
	public class Client_CustomTokenDefinition
	{
		public string TokenId;
		public DateTime ExpirationDate;
		public ClientTokenType TokenType;
		public string ThumbnailImageName;
		public string PrefabName;
		public string HeaderLocKey;
		public string DescriptionLocKey;
		public int DisplayPriority;
	}

	[Serializable]
	public class Client_CustomTokenDefinitionWithQty : Client_CustomTokenDefinition
	{
		public int Quantity;
	}
}
