/*
 * Defines a store listing and the BundleItem entries it contains: its source and payload, store
 * placement and tags, purchase options, catalog state, start and end times, purchase limit,
 * duplicate strategy and item details.
 */
using System;
using System.Collections.Generic;
using Vellerel.Unification.Models.Mercantile;

namespace Vellerel.Unification.Models
{
    /// <summary>
    /// One entry in a listing's Items list: an id, an EBundleItemType and a quantity.
    /// </summary>
    public class BundleItem
    {
        public string Id;
        public EBundleItemType Type;
        public int Quantity;
    }

    public class StoreListingDefinition
    {
        public EAcquisitionMethod Source;
        public string SourcePayload;
        public EStoreSection StoreSection;
        public string StoreSubSection;
        public int SortIndex;
        public int FeaturedIndex;
        /// <summary>
        /// Tags come as three fixed name-and-payload pairs rather than a list, so adding a fourth
        /// tag means adding new fields.
        /// </summary>
        public string StoreTag1;
        public string StoreTag1Payload;
        public string StoreTag2;
        public string StoreTag2Payload;
        public string StoreTag3;
        public string StoreTag3Payload;
        public List<EProductTag> ProductTags;
        public string Id;
        public EListingType Type;
        /// <summary>
        /// Each PurchaseOption carries its own currency and price, so one listing can offer several
        /// prices.
        /// </summary>
        public List<PurchaseOption> PurchaseOptions;
        public ECatalogState State;
        public int GemValue;
        public DateTime StartTime;
        public List<BundleItem> Items;
        public int AccountMaxPurchaseQuantity;
        public EBundleDuplicateStrategy DuplicateStrategy;
        public DateTime EndTime;
        public int GRPID;
        public uint ArtId;
        public string Variant;
        public string ReferenceId;
        public int SaleIndex;
        public string Name;
        public string RequiredVariant;
        public int Quantity;
        public EBundleItemType EconomicType;
        public string ChestId;
    }
}
