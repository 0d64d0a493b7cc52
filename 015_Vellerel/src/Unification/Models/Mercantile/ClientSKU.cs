namespace Vellerel.Unification.Models.Mercantile
{
  /// <summary>
  /// A purchasable SKU, its remaining and maximum purchase limits, and the treasure it grants.
  /// </summary>
  public class ClientSKU
  {
    public int               EconomicValue;
    // note: the state where LimitRemaining is zero and maxLimit is greater than one has some special logic.  It should only occur for
    // bundles, when one of the bundle contents was already purchased and thus won't be granted with the contents which aren't also limited.
    public int               LimitRemaining;
    /// <summary>
    /// The existing note above covers the case where LimitRemaining is zero and this is above one.
    /// </summary>
    public int               MaxLimit;
    public ClientTreasureItem TreasureItem;
  }
}
