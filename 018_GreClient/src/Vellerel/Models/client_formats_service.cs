/*
 * Client-side format data: named groups of format names, plus the formats list returned with those
 * groups.
 */
using System.Collections.Generic;
using SelbeRel.Models.Network;

namespace Vellerel.Models
{
	public class FormatGroup
	{
		public string GroupName;
		public List<string> FormatNames;
	}

	public class GetFormatsData
	{
		public List<FormatConfigInfo> Formats;
		public List<FormatGroup> FormatGroups;
	}
}
