/*
 * Lists the kinds of parameter a message can carry. Only each member's integer is serialized, not
 * its C# name.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;
namespace Alvivik.Ixrera.Gre.External.Messaging {

  #region Enums
  public enum ParameterType {
    [pbr::OriginalName("ParameterType_None")] None = 0,
    [pbr::OriginalName("ParameterType_NonLocalizedString")] NonLocalizedString = 1,
    [pbr::OriginalName("ParameterType_Number")] Number = 2,
    [pbr::OriginalName("ParameterType_Reference")] Reference = 3,
    /// <summary>
    /// No member is 4, yet a received 4 still converts to this type as an unnamed value.
    /// </summary>
    [pbr::OriginalName("ParameterType_PromptId")] PromptId = 5,
  }

  #endregion

}

#endregion Designer generated code
