/*
 * Queue tip with a string key, a QueueTipGroup and a special-text flag, all settable properties.
 */
#pragma warning disable 649

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using SelbeRel.Enums.QueueTips;

namespace SelbeRel.Models
{
    public class QueueTip
    {
        public string Key { get; set; }

        public QueueTipGroup Group { get; set; }

        public bool UseSpecialText { get; set; }
    }
}
