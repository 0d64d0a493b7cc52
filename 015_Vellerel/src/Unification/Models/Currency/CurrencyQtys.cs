/*
 * Holds a player's currency amounts. Token counts are read from the CustomTokens dictionary by
 * key.
 */
using System.Collections.Generic;

namespace Vellerel.Unification.Models.Currency
{
	public class CurrencyQtys
	{
        public int Gold;
        public int FreeGems;
        public int RmtGems;
        public int Gems;

		public Dictionary<string, int> CustomTokens;

		/// <summary>
		/// Yields 0 when CustomTokens is null or lacks the key; DraftToken below works the same
		/// way.
		/// </summary>
		public int SealedToken => CustomTokens != null && CustomTokens.TryGetValue(CurrencyKeys.SealedTokenKey, out int qty) ? qty : 0;

		public int DraftToken => CustomTokens != null && CustomTokens.TryGetValue(CurrencyKeys.DraftTokenKey, out int qty) ? qty : 0;
	}
}
