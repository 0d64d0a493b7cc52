/*
 * Chooses whether an action applies to attackers or blockers. Attackers, being 0, is also what an
 * unset field yields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;
namespace Alvivik.Ixrera.Gre.External.Messaging {

  #region Enums
  public enum PerformActionFor {
    [pbr::OriginalName("PerformActionFor_Attackers")] Attackers = 0,
    [pbr::OriginalName("PerformActionFor_Blockers")] Blockers = 1,
  }

  #endregion

}

#endregion Designer generated code
