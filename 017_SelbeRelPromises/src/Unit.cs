namespace SelbeRel.Promises
{
  /// <summary>
  ///   Represents a C# Unit, used in cases where a Promise needs to return
  ///   a context free response.
  /// </summary>
  public struct Unit
  {
    /// <summary>
    /// Every instance is equal; there is no state to carry.
    /// </summary>
    public static Unit Value => new Unit();
  }
}
