/*
 * String keys that CurrencyQtys uses to read token counts from CustomTokens.
 */
namespace Vellerel.Unification.Models.Currency
{
	public class CurrencyKeys
	{
		public const string SealedTokenKey = "SealedToken";
		public const string DraftTokenKey = "DraftToken";
	}
}
