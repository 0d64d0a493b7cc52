/*
 * A serializable container that gathers set metadata, set groups, store pack groups and a map from
 * string keys to uint id lists; every field starts null.
 */
using System;
using System.Collections.Generic;
using Core.Code.Collations;
using Core.Shared.Code.CardFilters;
using Alvivik.Mtga.Wrapper;

namespace Core.Code.Collections;

[Serializable]
public class SetMetadataCollection
{
	public List<ClientSetMetadata> SetDatas;

	public List<ClientSetGroup> SetGroups;

	public List<ClientStorePackGroup> StoreSetGroups;

	public Dictionary<string, List<uint>> SetCollectionGroup;
}
