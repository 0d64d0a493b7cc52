/*
 * Set metadata reply with set data, set groups, store pack groups and SetCollectionGroup lists of
 * ints keyed by string. StorePackGroup keeps its tags as raw ints in TagsInternal, which
 * StorePackGroupLogic reads and writes.
 */
using System.Collections.Generic;
using SelbeRel.Enums.Set;

// ReSharper disable InconsistentNaming

namespace Vellerel.Unification.Models.Sets
{
  public class SetMetadataResponse
  {

    public List<SetMetadata> SetDatas;
    public List<SetGroup> SetGroups;
    public List<StorePackGroup> StoreSetGroups;
    public Dictionary<string, List<int>> SetCollectionGroup;

  }

  public class StorePackGroup
  {
    public string SetSymbol;
    public List<string> Sets = new List<string>();
    public List<int> TagsInternal = new List<int>();
  }
}
