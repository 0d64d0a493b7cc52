/*
 * Describes one prize wall: id, store-tab flag and display priority, start and stop dates,
 * localization keys, a free flag and a currency token id.
 */
using System;

namespace Vellerel.Models.PrizeWall
{
    public class PrizeWall
    {
        public string Id { get; set; }
        public bool AppearsAsStoreTab { get; set; }
        public int DisplayPriority { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EarnStopDate { get; set; }
        public DateTime SpendStopDate { get; set; }
        /// <summary>
        /// EndRevealDate and EndDate remain beside EarnStopDate and SpendStopDate; all four are
        /// independent and nothing here keeps them in step.
        /// </summary>
        [Obsolete("Being replaced by EarnStopDate")]
        public DateTime EndRevealDate { get; set; }
        [Obsolete("Being replaced by SpendStopDate")]
        public DateTime EndDate { get; set; }
        public string NameLocKey { get; set; }
        public string RewardNavLocKey { get; set; }
        public bool IsPrizeWallFree { get; set; }
        
        public string CurrencyCustomTokenId { get; set; }
    }
}
