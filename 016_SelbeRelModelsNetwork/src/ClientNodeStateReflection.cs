/*
 * Builds the protobuf file descriptor for ClientNodeState, a message with twelve fields. The
 * static constructor turns the embedded Base64 text into descriptor bytes and resolves eleven
 * imported descriptors by reading their Descriptor properties. It then registers the
 * ClientNodeState CLR type with its parser and property names. Other code reaches all of this
 * through Descriptor, whose first read starts the whole chain, and ClientNodeStateMapReflection
 * reads it in turn as one of its own imports.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from ClientNodeState.proto</summary>
  public static class ClientNodeStateReflection {

    #region Descriptor
    /// <summary>File descriptor for ClientNodeState.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The first read runs the static constructor. If decoding or building failed there, every
      // read throws TypeInitializationException instead of returning a value.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor and never changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static ClientNodeStateReflection() {
      // string.Concat rejoins the pieces before decoding. A malformed piece makes FromBase64String
      // throw FormatException, which surfaces as a type initialization failure on the first use of
      // Descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVDbGllbnROb2RlU3RhdGUucHJvdG8SHFdpemFyZHMuQXJlbmEuTW9kZWxz",
            "Lk5ldHdvcmsaHUNsaWVudFByb2dyZXNzTm9kZVN0YXRlLnByb3RvGh9DbGll",
            "bnRUaWVyUmV3YXJkTm9kZVN0YXRlLnByb3RvGhRRdWVzdE5vZGVTdGF0ZS5w",
            "cm90bxohQWNjdW11bGF0aXZlUGF5b3V0Tm9kZVN0YXRlLnByb3RvGhRUaW1l",
            "ck5vZGVTdGF0ZS5wcm90bxocRmFtaWxpYXJNYXRjaE5vZGVTdGF0ZS5wcm90",
            "bxoUUXVldWVOb2RlU3RhdGUucHJvdG8aJlByb2dyZXNzaW9uSGlzdG9yeVN0",
            "YXRlRGF0YVN0YXRlLnByb3RvGh9NYXRjaEFjaGlldmVtZW50Tm9kZVN0YXRl",
            "LnByb3RvGhlDUENNZXNzYWdlTm9kZVN0YXRlLnByb3RvGhhUaHJlc2hvbGRO",
            "b2RlU3RhdGUucHJvdG8isgcKD0NsaWVudE5vZGVTdGF0ZRIWCg5TdGF0dXNJ",
            "bnRlcm5hbBgBIAEoBRJQChFQcm9ncmVzc05vZGVTdGF0ZRgCIAEoCzI1Lldp",
            "emFyZHMuQXJlbmEuTW9kZWxzLk5ldHdvcmsuQ2xpZW50UHJvZ3Jlc3NOb2Rl",
            "U3RhdGUSVAoTVGllclJld2FyZE5vZGVTdGF0ZRgDIAEoCzI3LldpemFyZHMu",
            "QXJlbmEuTW9kZWxzLk5ldHdvcmsuQ2xpZW50VGllclJld2FyZE5vZGVTdGF0",
            "ZRJECg5RdWVzdE5vZGVTdGF0ZRgEIAEoCzIsLldpemFyZHMuQXJlbmEuTW9k",
            "ZWxzLk5ldHdvcmsuUXVlc3ROb2RlU3RhdGUSWgoXQWNjdW11bGF0aXZlUGF5",
            "b3V0U3RhdGUYBSABKAsyOS5XaXphcmRzLkFyZW5hLk1vZGVscy5OZXR3b3Jr",
            "LkFjY3VtdWxhdGl2ZVBheW91dE5vZGVTdGF0ZRJACgpUaW1lclN0YXRlGAYg",
            "ASgLMiwuV2l6YXJkcy5BcmVuYS5Nb2RlbHMuTmV0d29yay5UaW1lck5vZGVT",
            "dGF0ZRJQChJGYW1pbGlhck1hdGNoU3RhdGUYByABKAsyNC5XaXphcmRzLkFy",
            "ZW5hLk1vZGVscy5OZXR3b3JrLkZhbWlsaWFyTWF0Y2hOb2RlU3RhdGUSRQoP",
            "UXVldWVNYXRjaFN0YXRlGAggASgLMiwuV2l6YXJkcy5BcmVuYS5Nb2RlbHMu",
            "TmV0d29yay5RdWV1ZU5vZGVTdGF0ZRJoCiBQcm9ncmVzc2lvbkhpc3RvcnlT",
            "dGF0ZURhdGFTdGF0ZRgJIAEoCzI+LldpemFyZHMuQXJlbmEuTW9kZWxzLk5l",
            "dHdvcmsuUHJvZ3Jlc3Npb25IaXN0b3J5U3RhdGVEYXRhU3RhdGUSWgoZTWF0",
            "Y2hBY2hpZXZlbWVudE5vZGVTdGF0ZRgKIAEoCzI3LldpemFyZHMuQXJlbmEu",
            "TW9kZWxzLk5ldHdvcmsuTWF0Y2hBY2hpZXZlbWVudE5vZGVTdGF0ZRJOChND",
            "UENNZXNzYWdlTm9kZVN0YXRlGAsgASgLMjEuV2l6YXJkcy5BcmVuYS5Nb2Rl",
            "bHMuTmV0d29yay5DUENNZXNzYWdlTm9kZVN0YXRlEkwKElRocmVzaG9sZE5v",
            "ZGVTdGF0ZRgMIAEoCzIwLldpemFyZHMuQXJlbmEuTW9kZWxzLk5ldHdvcmsu",
            "VGhyZXNob2xkTm9kZVN0YXRlYgZwcm90bzM="));
      // The dependency array must list the eleven imported descriptors in the same order as the
      // imports recorded in the bytes, or building the file descriptor fails. Each entry is read
      // here, so every imported file is initialized before this one. The property names map to the
      // twelve fields in declaration order, so adding, removing or reordering a field needs the
      // same change here. The trailing nulls mean no oneofs, nested enums, extensions or nested
      // types, and the outer nulls mean the file declares no top-level enums or extensions.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SelbeRel.Models.Network.ClientProgressNodeStateReflection.Descriptor, global::SelbeRel.Models.Network.ClientTierRewardNodeStateReflection.Descriptor, global::SelbeRel.Models.Network.QuestNodeStateReflection.Descriptor, global::SelbeRel.Models.Network.AccumulativePayoutNodeStateReflection.Descriptor, global::SelbeRel.Models.Network.TimerNodeStateReflection.Descriptor, global::SelbeRel.Models.Network.FamiliarMatchNodeStateReflection.Descriptor, global::SelbeRel.Models.Network.QueueNodeStateReflection.Descriptor, global::SelbeRel.Models.Network.ProgressionHistoryStateDataStateReflection.Descriptor, global::SelbeRel.Models.Network.MatchAchievementNodeStateReflection.Descriptor, global::SelbeRel.Models.Network.CPCMessageNodeStateReflection.Descriptor, global::SelbeRel.Models.Network.ThresholdNodeStateReflection.Descriptor },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.ClientNodeState), global::SelbeRel.Models.Network.ClientNodeState.Parser, new[]{ "StatusInternal", "ProgressNodeState", "TierRewardNodeState", "QuestNodeState", "AccumulativePayoutState", "TimerState", "FamiliarMatchState", "QueueMatchState", "ProgressionHistoryStateDataState", "MatchAchievementNodeState", "CPCMessageNodeState", "ThresholdNodeState" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
