/*
 * Two-valued parity in which Even is 0, so a field that was never set reads back as Even.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;
namespace Alvivik.Ixrera.Gre.External.Messaging {

  #region Enums
  public enum Parity {
    [pbr::OriginalName("Parity_Even")] Even = 0,
    [pbr::OriginalName("Parity_Odd")] Odd = 1,
  }

  #endregion

}

#endregion Designer generated code
