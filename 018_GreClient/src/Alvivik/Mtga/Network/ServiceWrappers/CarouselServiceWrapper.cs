/*
 * Client-side shapes for carousel entries: each item carries display data, a priority, visibility
 * overrides and two lists of actions, one for activation and one for hover.
 */
using System.Collections.Generic;
using SelbeRel.Enums.Carousel;
using SelbeRel.Promises;
using SelbeRel.TcpConnection;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
    /// <summary>
    /// One step an item performs, as an action type plus a single argument string whose format
    /// depends on that type.
    /// </summary>
    public class Client_CarouselAction
    {
        public CarouselActionType Type { get; set; }
        public string Arguments { get; set; }
    }

    public class Client_CarouselItem
    {
        public string AssetTreeItem { get; set; }

        public int Priority { get; set; }
        public string Name { get; set; }
        public string TitleKey { get; set; }
        public string DescriptionKey { get; set; }
        /// <summary>
        /// ForceVisible and ForceHidden are independent flags, so both can be true at once.
        /// </summary>
        public bool ForceVisible { get; set; }
        public bool ForceHidden { get; set; }

        public List<Client_CarouselAction> Actions { get; set; }
        public List<Client_CarouselAction> HoverActions { get; set; }
    }
}
