/*
 * Numbers Beginning through Ending as 1 to 5 in declared order, so integer comparisons follow that
 * order. None, at 0, is what an unset field reads as.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;
namespace Alvivik.Ixrera.Gre.External.Messaging {

  #region Enums
  public enum Phase {
    [pbr::OriginalName("Phase_None")] None = 0,
    [pbr::OriginalName("Phase_Beginning")] Beginning = 1,
    [pbr::OriginalName("Phase_Main1")] Main1 = 2,
    [pbr::OriginalName("Phase_Combat")] Combat = 3,
    [pbr::OriginalName("Phase_Main2")] Main2 = 4,
    [pbr::OriginalName("Phase_Ending")] Ending = 5,
  }

  #endregion

}

#endregion Designer generated code
