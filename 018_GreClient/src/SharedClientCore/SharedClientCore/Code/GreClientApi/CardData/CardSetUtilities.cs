/*
 * Finds the earliest known release date among the given set codes, after mapping the codes through
 * CollationMappingUtils.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SharedClientCore.SharedClientCore.Code.Providers;
using Alvivik.Mtga.Wrapper;

namespace SharedClientCore.SharedClientCore.Code.GreClientApi.CardData
{
	public static class CardSetUtilities
	{
		public static DateTime? GetEarliestReleaseDateForSetCodes(ISetMetadataProvider setMetadataProvider, IList<string> setCodes)
		{
			return CollationMappingUtils.FromStrings(setCodes)
				.Select(collationMapping =>
				{
					DateTime releaseDate = setMetadataProvider.ReleaseDateForSet(collationMapping);
					// DateTime.MinValue is taken to mean the set has no known date, so it is
					// dropped instead of winning the minimum; if no set has a date, Min returns
					// null.
					return releaseDate == DateTime.MinValue ? null : (DateTime?)releaseDate;
				})
				.Where(dt => dt.HasValue)
				.Min();
		}
	}
}
