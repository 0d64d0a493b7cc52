/*
 * Converts StorePackGroup.TagsInternal between its stored int list and GroupTag enum values.
 */
using System.Collections.Generic;
using System.Linq;
using SelbeRel.Enums.Set;
using Vellerel.Unification.Models.Sets;

namespace Vellerel.Unification.Models.Sets
{
  public static class StorePackGroupLogic
  {
    /// <summary>
    /// Returns a new list on every call, so editing the result does not change the group. A null
    /// TagsInternal gives an empty list.
    /// </summary>
    public static List<GroupTag> Get_Tags(this StorePackGroup group) =>
      new List<GroupTag>(group.TagsInternal?.Cast<GroupTag>() ?? Enumerable.Empty<GroupTag>());


    /// <summary>
    /// Replaces the stored tags in place: it creates the list if it is null, clears it, then copies
    /// value in. A null value leaves the list empty.
    /// </summary>
    public static void Set_Tags(this StorePackGroup group, List<GroupTag> value)
    {
      group.TagsInternal ??= new List<int>();
      group.TagsInternal.Clear();

      group.TagsInternal.AddRange(value?.Cast<int>() ?? Enumerable.Empty<int>());
    }
  }
}
