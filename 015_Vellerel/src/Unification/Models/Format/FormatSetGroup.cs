/*
 * Holds a named group's set lists: sets, legal sets and filter sets.
 */
using System.Collections.Generic;
using Vellerel.Models;

namespace Vellerel.Unification.Models.Format
{
	public class FormatSetGroup
	{
		public List<string> Sets;
		public List<string> LegalSets;
		public List<string> FilterSets;
		public string SetName { get; set; }
	}
}
