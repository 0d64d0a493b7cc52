/*
 * Records a player's standing. None (0) is what an unset field reads as, while InGame, Removed and
 * PendingLoss take 1 to 3.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;
namespace Alvivik.Ixrera.Gre.External.Messaging {

  #region Enums
  public enum PlayerStatus {
    [pbr::OriginalName("PlayerStatus_None")] None = 0,
    [pbr::OriginalName("PlayerStatus_InGame")] InGame = 1,
    [pbr::OriginalName("PlayerStatus_Removed")] Removed = 2,
    [pbr::OriginalName("PlayerStatus_PendingLoss")] PendingLoss = 3,
  }

  #endregion

}

#endregion Designer generated code
