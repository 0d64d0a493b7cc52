/*
 * Records a click on a home carousel item with the clicked and initial indexes, seconds spent
 * viewing the item and the page, the visible item count, and several context and version strings.
 */
using System;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class HomeCarouselClicked : IClientBusinessEventReq
    {
        public string EnvironmentId;
        public int ClickedItemIndex;
        public string ClickedItemName;
        public int InitialItemIndex;
        public float SecondsViewingItem;
        public float SecondsViewingPage;
        public int VisibleItemsCount;
        public string HumanContext;
        public string MachineName;
        public string MessageVersion;
        public string SchemaVersion;
        public string BatchId;
        public string UrlLink;
        public string ClientPlatform;

        /// <summary>
        /// Computed getter with no setter: it always returns HomeCarouselClicked, and Json.NET can
        /// write it but never assigns it on deserialization.
        /// </summary>
        public ClientBusinessEventType EventType { get { return ClientBusinessEventType.HomeCarouselClicked; } }
        public DateTime EventTime { get; set; }
    }
}
