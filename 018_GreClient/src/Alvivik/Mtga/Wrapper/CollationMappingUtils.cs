using System;
using System.Collections.Generic;

namespace Alvivik.Mtga.Wrapper
{
	/// <summary>
	/// Reads set codes as collation mappings: a code names its member (case ignored, dashes read as
	/// underscores); codes that name no member, and numbers, are skipped.
	/// </summary>
	public static class CollationMappingUtils
	{
		public static IEnumerable<CollationMapping> FromStrings(IEnumerable<string> codes)
		{
			foreach (string code in codes)
			{
				if (!string.IsNullOrEmpty(code) && !char.IsDigit(code[0]) && Enum.TryParse(code.Replace('-', '_'), true, out CollationMapping mapping) && mapping != CollationMapping.None)
				{
					yield return mapping;
				}
			}
		}
	}
}
