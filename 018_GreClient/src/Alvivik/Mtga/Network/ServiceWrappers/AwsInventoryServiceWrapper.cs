/*
 * Keeps the client-side copy of the player's inventory and card collection in step with inventory
 * messages from the front-door connection. Each inventory payload, whether pushed by the server or
 * returned by CompleteVault, CrackBooster or RedeemWildcards, passes through
 * OnInventoryInfoUpdated_AWS into ProcessInventoryUpdate. ProcessInventoryUpdate applies a
 * snapshot only when its sequence id is newer than the last one seen. It then always applies the
 * card deltas and appends report items. The card count dictionaries, the report list and the last
 * sequence id are shared state that every update path mutates.
 */
using System;
using System.Collections.Generic;
using GreClient.CardData;
using SelbeRel.Enums.Player;
using SelbeRel.Models.Network;
using SelbeRel.Promises;
using Vellerel.EVVAVEX;
using Vellerel.Mtga.Decks;
using Vellerel.Mtga.FrontDoorModels;
using Vellerel.Mtga.Inventory;
using Alvivik.Mtga.Providers;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
    public class AwsInventoryServiceWrapper : IInventoryServiceWrapper
    {
        private Vellerel.Mtga.Inventory.ClientPlayerInventory m_inventory;
        /// <summary>
        /// Card counts keyed by grpId, built up by ProcessDelta from added non-wildcard grants.
        /// </summary>
        public Dictionary<uint, int> Cards { get; set; } = new Dictionary<uint, int>();
        /// <summary>
        /// Same as Cards, but grants whose change source is StarterDeckUpgrade are not counted
        /// here.
        /// </summary>
        public Dictionary<uint, int> newCards { get; set; } = new Dictionary<uint, int>();
        public Dictionary<uint, int> CardsToTagNew { get; set; } = new Dictionary<uint, int>();
        public Action OnInventoryUpdated { get; set; }
        public Action OnCardsUpdated { get; set; }
        public Action PublishEvents { get; set; }

        /// <summary>
        /// Report items accumulate across every processed update, and this class never clears them.
        /// </summary>
        public List<ClientInventoryUpdateReportItem> _updates = new List<ClientInventoryUpdateReportItem>();
        public List<ClientInventoryUpdateReportItem> Updates => _updates;
        private FrontDoorConnectionAWS _fdc;
        private CosmeticsProvider _cosmeticsProvider;
        private DeckDataProvider _deckDataProvider;
        /// <summary>
        /// Last applied snapshot sequence id. Starting at -1 lets the first update with any
        /// non-negative SeqId through.
        /// </summary>
        private int _inventoryUpdateVersion = -1;

        public event Action<int> GemsChanged;
        public event Action<int> GoldChanged;
        public event Action<List<ClientBoosterInfo>> BoostersChanged;

        public AwsInventoryServiceWrapper(FrontDoorConnectionAWS fdc, CosmeticsProvider cosmeticsProvider, DeckDataProvider deckDataProvider)
        {
            // Assigning through the FDC property, not the field, subscribes the push handler at
            // construction.
            FDC = fdc;
            _cosmeticsProvider = cosmeticsProvider;
            _deckDataProvider = deckDataProvider;
        }

        /// <summary>
        /// Created lazily on first read, so the getter never returns null. The setter stores
        /// nothing, and updates land because ProcessInventoryUpdate writes into the object this
        /// getter returns.
        /// </summary>
        public ClientPlayerInventory Inventory
        {
            get
            {
                if (m_inventory == null)
                {
                    m_inventory = new ClientPlayerInventory();
                }
                return m_inventory;
            }
            set { }
        }

        private FrontDoorConnectionAWS FDC
        {
            get { return _fdc; }
            // Moves the inventory-push subscription from the old connection to the new one, so a
            // replaced connection stops feeding this wrapper.
            set
            {
                if (_fdc != null)
                    _fdc.OnMsg_InventoryInfoUpdated_AWS -= OnInventoryInfoUpdated_AWS;
                _fdc = value;
                if (_fdc != null)
                    _fdc.OnMsg_InventoryInfoUpdated_AWS += OnInventoryInfoUpdated_AWS;
            }
        }

        /// <summary>
        /// Shared entry point for pushed updates and request responses. The inventory is updated
        /// first, then OnInventoryUpdated fires, then PublishEvents.
        /// </summary>
        public void OnInventoryInfoUpdated_AWS(InventoryInfoShared obj)
        {
            Inventory = ProcessInventoryUpdate(obj);
            OnInventoryUpdated?.Invoke();
            PublishEvents?.Invoke();
        }

        public Promise<CardsAndCacheVersion> GetPlayerCards(int playerCardsVersion)
        {
            GetAllCardsReq req = new GetAllCardsReq() {CacheVersion = playerCardsVersion};
            return FDC.SendMessage<CardsAndCacheVersion>(CmdType.CardGetAllCards, req);
        }

        /// <summary>
        /// On success the returned inventory is converted and applied before the promise is
        /// converted to true.
        /// </summary>
        public Promise<bool> CompleteVault()
        {
            GetCompleteVaultReq request = new GetCompleteVaultReq();
            return FDC.SendMessage<SelbeRel.Models.Network.InventoryInfo>(CmdType.CardCompleteVault, request)
                .IfSuccess(promise =>
                {
                    var invUpdate = AWSInventoryConversions.ConvertInventoryInfo(promise.Result);
                    OnInventoryInfoUpdated_AWS(invUpdate);
                })
                .Convert(info => true);
        }
        
        /// <summary>
        /// boosterCollationId must be a decimal integer string, because int.Parse throws otherwise.
        /// </summary>
        public Promise<InventoryInfoShared> CrackBooster(string boosterCollationId, int numBoostersToOpen)
        {
            OpenBoostersReq req = new OpenBoostersReq()
            {
                BoosterCollationId = int.Parse(boosterCollationId),
                BoosterCount = numBoostersToOpen
            };
            
            // Applies the inventory update first, then reads the opened cards and the wildcard
            // track values from the first change entry into the same object that is returned.
            return FDC.SendMessage<SelbeRel.Models.Network.InventoryInfo>(CmdType.BoosterOpenBoosters, req).Convert(info =>
            {
                var invUpdate = AWSInventoryConversions.ConvertInventoryInfo(info);
                OnInventoryInfoUpdated_AWS(invUpdate);
                
                List<CrackBoostersCardInfo> cards = new List<CrackBoostersCardInfo>();
                foreach (var card in info.Changes[0].GrantedCards)
                {
                    cards.Add(new CrackBoostersCardInfo()
                    {
                        addedToInventory = card.CardAdded,
                        grpId = (uint) card.GrpId,
                        vaultProgress = card.VaultProgress,
                        set = card.SetCode,
                        gemsAwarded = card.Gems
                    });
                }

                invUpdate.wildCardTrackUnCommons = (decimal) info.Changes[0].WildCardTrackUnCommons;
                invUpdate.wildCardTrackRares = (decimal) info.Changes[0].WildCardTrackRares;
                invUpdate.wildCardTrackMythics = (decimal) info.Changes[0].WildCardTrackMythics;

                invUpdate.cardsOpened = cards.ToArray();

                return invUpdate;
            });
        }
        
        /// <summary>
        /// Each grpId is written into the map with an indexer, so if a grpId repeats, the later
        /// quantity replaces the earlier one.
        /// </summary>
        public Promise<SelbeRel.Models.Network.InventoryInfo> RedeemWildcards(WildcardBulkRequest request)
        {
            var protoRequest = new SelbeRel.Models.Network.WildCardBulkRequest()
            {
                CardsAndQuantity = new SelbeRel.Models.Network.CardsAndQuantity()
            };
            foreach (var pair in request.bulkRequest)
            {
                protoRequest.CardsAndQuantity.QuantityByCardGrpId[(uint) pair.grpId] = pair.quantity;
            }
            
            // The caller receives the raw protocol InventoryInfo, while the converted form is
            // applied locally on success.
            return FDC.SendMessage<SelbeRel.Models.Network.InventoryInfo>(CmdType.CardRedeemWildCards, protoRequest).IfSuccess(promise =>
            {
                var invUpdate = AWSInventoryConversions.ConvertInventoryInfo(promise.Result);
                OnInventoryInfoUpdated_AWS(invUpdate);
            });
        }

        private static List<ClientBoosterInfo> ConvertBoosterStacksToInfo(List<BoosterStackShared> boosterStacks)
        {
            List<ClientBoosterInfo> infos = new List<ClientBoosterInfo>();

            foreach (var boosterStack in boosterStacks)
            {
                infos.Add(new ClientBoosterInfo()
                {
                    collationId = boosterStack.CollationId,
                    count = boosterStack.Count
                });
            }

            return infos;
        }

        private static List<ClientVoucherDescription> ConvertVoucherStacksToDescription(List<VoucherStackShared> voucherStacks)
        {
            List<ClientVoucherDescription> infos = new List<ClientVoucherDescription>();

            foreach (var voucherStack in voucherStacks)
            {
                infos.Add(new ClientVoucherDescription()
                {
                    referenceId = voucherStack.VoucherId.ToString(),
                    count = voucherStack.Count
                });
            }

            return infos;
        }


        /// <summary>
        /// Counts each granted card flagged as added, skipping wildcards. For example, one change
        /// granting grpId 7 twice, from a source other than StarterDeckUpgrade, adds 2 to Cards[7],
        /// CardsToTagNew[7] and newCards[7].
        /// </summary>
        private void ProcessDelta(List<InventoryChangeShared> changes)
        {
            if (changes == null)
                return;
            foreach (var i in changes)
            {
                if (i.GrantedCards != null)
                {
                    foreach (var c in i.GrantedCards)
                    {
                        // Grants not flagged as added do not change any count.
                        if (!c.CardAdded)
                            continue;
                        var cardID = (uint) c.GrpId;
                        if (CardUtilities.IsWildcard(cardID))
                            continue;
                        
                        if (!Cards.TryGetValue(cardID, out var prevCount)) prevCount = 0;
                        Cards[cardID] = prevCount + 1;

                        if (!CardsToTagNew.TryGetValue(cardID, out var prevToTagCount)) prevToTagCount = 0;
                        CardsToTagNew[cardID] = prevToTagCount + 1;

                        // InventoryChangeSource.StarterDeckUpgrade means it was a starter deck.
                        if (i.Source == InventoryChangeSource.StarterDeckUpgrade)
                        {
                            // Starter-deck upgrade cards still count in Cards and CardsToTagNew,
                            // but skip newCards.
                            continue;
                        }
                        
                        if (!newCards.TryGetValue(cardID, out var prevNewCount)) prevNewCount = 0;
                        newCards[cardID] = prevNewCount + 1;
                    }

                    // Fires once per change that has a GrantedCards list, even when every card in
                    // it was skipped.
                    OnCardsUpdated?.Invoke();
                    _deckDataProvider.MarkDirty();
                }
            }
        }

        /// <summary>
        /// Resets the sequence guard so the first snapshot after reconnecting is applied whatever
        /// its non-negative SeqId.
        /// </summary>
        public void OnReconnect()
        {
            _inventoryUpdateVersion = -1;
        }

        /// <summary>
        /// Snapshot fields are replaced only for a strictly newer SeqId. For example, after SeqId
        /// 5, another update with SeqId 5 skips the snapshot block but still runs ProcessDelta and
        /// adds report items.
        /// </summary>
        public ClientPlayerInventory ProcessInventoryUpdate(InventoryInfoShared update)
        {
            ClientPlayerInventory newInventory = Inventory ?? new ClientPlayerInventory();
            if (update.SeqId > _inventoryUpdateVersion)
            {
                _inventoryUpdateVersion = update.SeqId;
                newInventory.gems = update.Gems;
                // The gems, gold and boosters events fire on every applied snapshot, even when the
                // value is unchanged.
                GemsChanged?.Invoke(newInventory.gems);

                newInventory.gold = update.Gold;
                GoldChanged?.Invoke(newInventory.gold);

                // Stored as the received total divided by 10.0, so 455 becomes 45.5.
                newInventory.vaultProgress = update.TotalVaultProgress / 10.0;
                newInventory.wcCommon = update.WildCardCommons;
                newInventory.wcUncommon = update.WildCardUnCommons;
                newInventory.wcRare = update.WildCardRares;
                newInventory.wcMythic = update.WildCardMythics;
                newInventory.wcTrackPosition = update.wcTrackPosition;

                // A null booster or voucher list becomes an empty list, so consumers never see
                // null here.
                newInventory.boosters = update.Boosters != null ? ConvertBoosterStacksToInfo(update.Boosters) : new List<ClientBoosterInfo>();
                BoostersChanged?.Invoke(newInventory.boosters);

                newInventory.vouchers = update.Vouchers != null ? ConvertVoucherStacksToDescription(update.Vouchers) : new List<ClientVoucherDescription>();
                newInventory.prizeWallsUnlocked = update.PrizeWallsUnlocked != null ? update.PrizeWallsUnlocked : new HashSet<string>();

                // When CustomTokens is null, the previous tokens dictionary is kept, unlike the
                // lists above, which are replaced.
                if (update.CustomTokens != null)
                {
                    newInventory.CustomTokens = new Dictionary<string, int>(update.CustomTokens);
                }

                _cosmeticsProvider.SetPlayerOwnedCosmetics(update.Cosmetics);
            }

            ProcessDelta(update.Changes);

            _updates.AddRange(AWSInventoryConversions.ToUpdateReportItem(update));

            return newInventory;
        }

        /// <summary>
        /// Request body for CardGetAllCards, carrying the caller's cached card version.
        /// </summary>
        private class GetAllCardsReq
        {
            public int CacheVersion;
        }
    }
}
