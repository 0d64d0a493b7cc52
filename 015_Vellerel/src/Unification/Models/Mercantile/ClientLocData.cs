/*
 * Groups three LocKey strings for a store listing: the main key, a tooltip key and a feature
 * callout key.
 */
using SelbeRel.Enums.Treasure;

namespace Vellerel.Unification.Models.Mercantile
{
  public class ClientLocData
  {
    public string       LocKey;
    public string       TooltipLocKey;
    public string       FeatureCalloutLocKey;
  }
}
