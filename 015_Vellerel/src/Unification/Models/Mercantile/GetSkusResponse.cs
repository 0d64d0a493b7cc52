/*
 * Two SKU response shapes keyed by string id, and GetSkusResponseV2 adds an int CacheVersion.
 */
using System.Collections.Generic;

namespace Vellerel.Unification.Models.Mercantile
{
  public class GetSkusResponse
  {
    public Dictionary<string, ClientSKU> Skus;
  }

  public class GetSkusResponseV2
  {
    public int CacheVersion;
    public Dictionary<string, ClientSKU> Skus;
  }
}
