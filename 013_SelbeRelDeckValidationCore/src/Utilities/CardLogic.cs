/*
 * Shared limits and ability ids: NONBASIC_MAX_OWNABLE caps nonbasic copies at 4, and
 * DECK_TOTAL_MAX is the basic-land default in MaxUsable.
 */
using SelbeRel.Enums.Card;
using SelbeRel.DeckValidation.Core.Models;
using SelbeRel.DeckValidation.Core.Interfaces;
using SelbeRel.Content.Loading.Grpd.Models;

namespace SelbeRel.DeckValidation.Core.Utilities
{
    internal class CardLogic
    {
        internal const int NONBASIC_MAX_OWNABLE = 4;
        internal const int DECK_TOTAL_MAX = 250;

        internal const uint COMPANION_BASE_ABILITY_ID = 202;
        internal const uint PARTNER_ABILITY_ID = 346;
        internal const uint PARTNER_WITH_ABILITY_ID = 395;
    }
}
