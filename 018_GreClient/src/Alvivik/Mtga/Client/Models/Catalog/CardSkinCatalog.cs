/*
 * Defines the client-side catalog model types: keyed dictionaries of cosmetic, sale, bundle, deck
 * and economic entries, and the entry classes they hold. Most entries derive from CatalogEntry,
 * which carries an id, a catalog type, an acquisition source, a raw payload, and either a single
 * store item or a list of store bundles. The card skin catalog adds a second index from art id to
 * that art's skins. This class does not keep that index in step with its string-keyed entries.
 */
using SelbeRel.Enums;
using SelbeRel.Enums.Cosmetic;
using SelbeRel.Models;
using Vellerel.Mtga.FrontDoorModels;
using Vellerel.Unification.Models.Mercantile;
using Alvivik.Mtga.Client.Models.Mercantile;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Alvivik.Mtga.Client.Models.Catalog
{
        public class CatalogEntry
        {
            public CatalogType             Type;
            public AcquisitionFlags        Source;
            /// <summary>
            /// Reads the section from the single store item when there is one. Otherwise it falls
            /// back to the first element of StoreBundles, and to the enum's default value when
            /// StoreBundles is null.
            /// </summary>
            public EStoreSection StoreSection {
                get {
                    if (StoreItem == null) {
                        return StoreBundles?[0].StoreSection ?? default(EStoreSection);
                    }
                    return StoreItem.StoreSection;
                }
            }

            /// <summary>
            /// Id and SourcePayload start as empty strings rather than null.
            /// </summary>
            public string                                    Id = "";
            public string                                    SourcePayload = "";
            public StoreItem                                 StoreItem;
            public List<StoreItem>                           StoreBundles;
        }

        public class CardSkinCatalog : Dictionary<string, ArtStyleEntry>
        {
            public Dictionary<long, List<ArtStyleEntry>> ArtIdToCardSkin = new Dictionary<long, List<ArtStyleEntry>>();
            /// <summary>
            /// Looks up skins only in ArtIdToCardSkin, not in the string-keyed entries. On a miss
            /// it returns false, and TryGetValue leaves skinList null.
            /// </summary>
            public bool TryGetSkins(long artId,  out List<ArtStyleEntry> skinList)
            {
                if (ArtIdToCardSkin.TryGetValue(artId, out skinList))
                {
                    return true;
                }

                return false;
            }
        }

        public class PetCatalog : Dictionary<string, PetEntry>
        {
            /// <summary>
            /// This class neither fills this list nor orders it. Callers see the groups in whatever
            /// order they were added.
            /// </summary>
            public List<PetEntryGroup> SortedPetGroups = new List<PetEntryGroup>();
        }

        public class EmoteCatalog : Dictionary<string, EmoteEntry>
        {
        }


        public class PetEntryGroup
        {
            public string          name;
            public bool            hasVariantsInStore;
            public List<PetEntry>  variants;
            public List<string> variantNames;

            /// <summary>
            /// Stores the given lists by reference, so later changes the caller makes to vars or
            /// varNames show through this group.
            /// </summary>
            public PetEntryGroup(string n, bool varsInStore, List<PetEntry> vars, List<string> varNames)
            {
                name               = n;
                hasVariantsInStore = varsInStore;
                variants           = vars;
                variantNames = varNames;
            }
        }

        public class AvatarCatalog : Dictionary<string, AvatarEntry>
        {
        }

        public class CardBackCatalog : Dictionary<string, CardBackEntry>
        {
        }

        public class SaleCatalog : Dictionary<string, ClientSaleEntry>
        {
        }

        /// <summary>
        /// The bundle and deck catalogs both map ids straight to StoreItem rather than to a
        /// CatalogEntry subclass.
        /// </summary>
        public class BundleCatalog : Dictionary<string, StoreItem>
        {
        }
        public class DeckCatalog : Dictionary<string, StoreItem>
        {
        }

        /// <summary>
        /// Keyed by item type, so it holds at most one economic entry per BundleItemType.
        /// </summary>
        public class EconomicCatalog : Dictionary<BundleItemType, EconomicEntry>
        {
        }


        public class PetEntry : CatalogEntry
        {
            public string Name;
            public string Variant;
            public int    Level;
        }

        public class ArtStyleEntry : CatalogEntry
        {
            public long ArtId;
            public string Variant;
            public List<uint> ExplicitGrpIds;
        }

        public class EmoteEntry : CatalogEntry
        {
            public EmotePage Page;
            public EmoteFlipType FlipType;
            public string Category;
            public string Treatment;
        }


        public class AvatarEntry : CatalogEntry
        {
        }

        public class CardBackEntry : CatalogEntry
        {
        }
        public class SaleEntry : CatalogEntry
        {
            /// <summary>
            /// The default window runs from DateTime.MinValue to DateTime.MaxValue, so an entry
            /// with no times set spans all dates.
            /// </summary>
            public DateTime StartTime = DateTime.MinValue;
            public DateTime EndTime = DateTime.MaxValue;
            public int AccountMaxPurchaseQuantity = -1;
            public string ReferenceId = string.Empty;
            public int SaleIndex = -1;
        }

        /// <summary>
        /// Pairs a shared sale definition with a per-account count of purchases left, which starts
        /// at -1 until set.
        /// </summary>
        public class ClientSaleEntry
        {
            public SaleEntry SaleEntry;
            public int AccountRemainingPurchases = -1;
        }

        public class ClientBundleEntry
        {
            public BundleEntry BundleEntry;
            public int AccountRemainingPurchases = -1;
        }


        public class BundleItem
        {
            /// <summary>
            /// StringEnumConverter serializes Type by name rather than as the enum's number.
            /// Quantity stays at one when it is absent from the JSON.
            /// </summary>
            [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
            public BundleItemType Type;
            public string Id = "";
            public int    Quantity = 1;
        }

        public class BundleEntry : CatalogEntry
        {
            public List<BundleItem> Items;
            public DateTime StartTime = DateTime.MinValue;
            public DateTime EndTime = DateTime.MinValue;
            public int AccountMaxPurchaseQuantity = 0;
            /// <summary>
            /// Like BundleItem.Type, this enum is read and written as its name string.
            /// </summary>
            [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
            public BundleDuplicateStrategy DuplicateStrategy;
        }


        public class EconomicEntry : CatalogEntry
        {
            /// <summary>
            /// JsonRequired makes Newtonsoft throw during deserialization if Quantity or
            /// EconomicType is missing from the JSON.
            /// </summary>
            [Newtonsoft.Json.JsonRequired]
            public int Quantity;
            [Newtonsoft.Json.JsonRequired]
            public BundleItemType EconomicType;

            /// <summary>
            /// Tags every instance as Economic, so callers need not set Type themselves.
            /// </summary>
            public EconomicEntry() : base() { Type = CatalogType.Economic; }

            /// <summary>
            /// Shared list of the four item types this code treats as economic.
            /// </summary>
            public static readonly BundleItemType[] EconomicItems = new[]
                                                                { BundleItemType.Gold, BundleItemType.Booster,
                                                                     BundleItemType.DraftToken, BundleItemType.SealedToken };
        }
}
