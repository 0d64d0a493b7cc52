/*
 * One store listing as the client receives it: its ids, a StartTime to EndTime window, purchase
 * options, remaining limit, SKU ids, product and store tags, store section and ordering, display
 * keys, and optional bundle, preorder and prize wall details. SKUs holds string ids, the same key
 * type as the Skus dictionaries in the SKU responses.
 */
using SelbeRel.Enums.Store;
using System;
using System.Collections.Generic;
using static System.Net.Mime.MediaTypeNames;
using Vellerel.Unification.Models.Mercantile;
using SelbeRel.Enums.Treasure;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Vellerel.Unification.Models.Mercantile
{
  public class DTO_ClientListingV3
  {
    public string             Id;
    public string             PurchasingId;
    public DateTime           StartTime;
    public DateTime           EndTime;
    public List<PurchaseOption>   PurchaseOptions;
    [Obsolete("BundleStrategy was only used to calculate proration/limits on the client; remove once no longer used by the client")]
    public EBundleStrategy    BundleStrategy;
    public int                LimitRemaining;
    public List<string>       SKUs; // these are ids going forward
    public List<EProductTag>  ProductTags;
    public EStoreSection      StoreSection;
    public string             StoreSubSection;
    public List<ClientStoreTag>    StoreTags;
    /// <summary>
    /// Defaults to Int32.MinValue, the smallest int, so under Json.NET a listing sent without
    /// SortIndex keeps that value rather than 0.
    /// </summary>
    public int                SortIndex = Int32.MinValue;
    public int                FeaturedIndex = -1; // -1 means the listing is not featured.
    public string             PrefabIdentifier;
    public string             LocKey;
    public ClientLocData      LocData;
    public ClientBundleData   BundleData;
    public ClientPreorderData PreorderData;
    public ClientPrizeWallData PrizeWallData;
  }
}
