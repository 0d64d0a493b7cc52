/*
 * Codes for reporting match creation, results and achievements. The values are sparse, so they
 * must be sent and matched as exact integers. Invalid is the unset default.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;
namespace Alvivik.Ixrera.Gre.External.Messaging {

  #region Enums
  public enum PlayerCmdType {
    [pbr::OriginalName("PlayerCmdType_Invalid")] Invalid = 0,
    [pbr::OriginalName("PlayerCmdType_ReportMatchCreate")] ReportMatchCreate = 405,
    [pbr::OriginalName("PlayerCmdType_ReportMatchResult")] ReportMatchResult = 406,
    [pbr::OriginalName("PlayerCmdType_ReportMatchAchievements")] ReportMatchAchievements = 3000,
  }

  #endregion

}

#endregion Designer generated code
