/*
 * Describes a treasure item by TreasureType, ReferenceId and Quantity. Contents nests child items
 * into a tree, and Json.NET leaves Contents out when it is null.
 */
using System.Collections.Generic;
using SelbeRel.Enums.Treasure;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Vellerel.Unification.Models.Mercantile
{
  public class ClientTreasureItem
  {
    public TreasureType TreasureType;
    public string ReferenceId;
    public int Quantity;
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
    public List<ClientTreasureItem> Contents;
  }
}
