/*
 * Groups the store's collation mappings under one set symbol along with their tags, and both lists
 * start empty rather than null.
 */
using System.Collections.Generic;
using SelbeRel.Enums.Set;
using Alvivik.Mtga.Wrapper;

namespace Core.Code.Collations;

public class ClientStorePackGroup
{
	public string SetSymbol;

	public List<CollationMapping> Sets = new List<CollationMapping>();

	public List<GroupTag> Tags = new List<GroupTag>();
}
