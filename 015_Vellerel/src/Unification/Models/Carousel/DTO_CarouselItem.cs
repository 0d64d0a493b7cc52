/*
 * Carousel entry holding an asset tree item, a priority, a name, title and description keys, and
 * two action lists. The lists have no initializer, so they stay null until assigned or
 * deserialized.
 */
#pragma warning disable 
using System;
using System.Collections.Generic;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Vellerel.Unification.Models.Carousel
{
    public class DTO_CarouselItem
    {
        public String AssetTreeItem { get; set; }

        public int Priority { get; set; }

        public String Name { get; set; }

        public String TitleKey { get; set; }

        public String DescriptionKey { get; set; }

        public List<DTO_CarouselAction> Actions { get; set; }

        public List<DTO_CarouselAction> HoverActions { get; set; }
    }
}
