/*
 * Records the store items seen on a store tab; each StoreItemSeen gives an item id and the
 * player's gem, gold and real-money prices.
 */
using System;
using System.Collections.Generic;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class StoreItemsSeen : IClientBusinessEventReq
    {
        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.StoreItemsSeen;
        public DateTime EventTime { get; set; }
        public string StoreTab { get; set; }
        public List<StoreItemSeen> StoreItems { get; set; }
    }

    public class StoreItemSeen
    {
        public string StoreItemId { get; set; }
        public int PlayersPriceInGems {  get; set; }
        public int PlayersPriceInGold { get; set; }
        /// <summary>
        /// Unlike the int gem and gold prices, the real-money price is a string, so it travels as
        /// text rather than a number.
        /// </summary>
        public string PlayersPriceInRMT { get; set; }
    }
}
