using System.Collections.Generic;
using Alvivik.Mtga.Client.Models.Catalog;

namespace Alvivik.Mtga.Client.Models.Mercantile
{
	/// <summary>
	/// The store's catalogs built from one fetch of SKUs and listings.
	/// </summary>
	public class MercantileCollections
	{
		public Dictionary<string, Sku> Skus = new Dictionary<string, Sku>();
		public Dictionary<string, StoreItem> StoreListings = new Dictionary<string, StoreItem>();
		public PetCatalog PetCatalog;
		public CardSkinCatalog CardSkinCatalog;
		public CardBackCatalog CardBackCatalog;
		public AvatarCatalog AvatarCatalog;
		public EmoteCatalog EmoteCatalog;
		public BundleCatalog BundleCatalog;
		public DeckCatalog DeckCatalog;
	}
}
