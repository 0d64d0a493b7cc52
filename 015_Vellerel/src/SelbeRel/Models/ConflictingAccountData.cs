/*
 * Data for accounts in conflict, kept in a dictionary keyed by string. Each entry carries a screen
 * name, card counts per Rarity, ranking info and currency quantities; every field starts null.
 */
#pragma warning disable 

using System.Collections.Generic;
using SelbeRel.Enums.Card;
using Vellerel.Unification.Models.Currency;
using Vellerel.Unification.Models.Rank;

namespace SelbeRel.Models
{
    public class DTO_ConflictingAccountsData
    {
        public Dictionary<string, DTO_ConflictingAccountData> ConflictingAccountsData;
    }

    public class DTO_ConflictingAccountData
    {
        public string ScreenName;
        public Dictionary<Rarity, int> RarityCounts;
        public PlayerRankingInfo RankingInfo;
        public CurrencyQtys Currencies;
    }
}
