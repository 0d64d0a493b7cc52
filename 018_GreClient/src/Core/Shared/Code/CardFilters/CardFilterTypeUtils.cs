/*
 * Maps a set code to a CardFilterType by prefixing "Expansion_" and turning hyphens into
 * underscores; null, empty or unmatched codes give None.
 */
namespace Core.Shared.Code.CardFilters
{
	public class CardFilterTypeUtils
	{
		public static CardFilterType FromCollationCode(string set)
		{
			if (string.IsNullOrEmpty(set))
			{
				return CardFilterType.None;
			}

			CardFilterType filterType;
			var success = CardFilterType.TryParse("Expansion_" + set.Replace('-', '_'), out filterType);
			if (!success)
			{
				return CardFilterType.None;
			}
			return filterType;
		}
	}
}
