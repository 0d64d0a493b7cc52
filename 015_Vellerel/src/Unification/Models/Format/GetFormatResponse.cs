/*
 * Wraps a list of FormatConfigInfo format definitions in one response object.
 */
using System.Collections.Generic;

namespace Vellerel.Unification.Models.Format;

public class GetFormatResponse
{
	public List<FormatConfigInfo> Formats;
}
