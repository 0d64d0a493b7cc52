/*
 * Groups five payload objects (familiar match, purchase, queue, internal broadcast and CS admin),
 * each in its own reference field that stays null unless assigned. InternalBroadcastPayload,
 * CSAdminPayload, PurchasePayload and QueueNodePayload each wrap an enum, a currency and token id,
 * or a deck Guid.
 */
using SelbeRel.Enums.CampaignGraph;
using SelbeRel.Enums.Store;
using Vellerel.Models;

namespace Vellerel.Unification.Models
{
    public class GraphClientPayload
    {
        public PlayFamiliarMatchPayload PlayFamiliarMatchPayload;
        public PurchasePayload PurchasePayload;
        public QueueNodePayload QueuePayload;
        public InternalBroadcastPayload InternalBroadcastPayload;
        public CSAdminPayload CSAdminPayload;
    }

    public class InternalBroadcastPayload
    {
        public EInternalBroadcastTypes InternalBroadcastType;
    }

    /// <summary>
    /// Has no members, so an instance carries no data beyond being present.
    /// </summary>
    public class PlayFamiliarMatchPayload
    {
    }

    public class CSAdminPayload
    {
        public EcsAdminNodeOperations CSAdminNodeOp;
    }

    public class PurchasePayload
    {
        public PurchaseCurrency Currency;
        public string CustomTokenId;
    }

    public class QueueNodePayload
    {
        public System.Guid DeckId;
    }
}
