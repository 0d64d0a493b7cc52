/*
 * Provides the file descriptor for Tournament/TournamentCmdType.proto, built on first use from an
 * embedded Base64 descriptor. It registers only the TournamentCmdType enum and declares no
 * dependencies and no message types.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from Tournament/TournamentCmdType.proto</summary>
  public static partial class TournamentCmdTypeReflection {

    #region Descriptor
    /// <summary>File descriptor for Tournament/TournamentCmdType.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set once by the static constructor, which the runtime guarantees has run before the
    /// Descriptor getter can read it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static TournamentCmdTypeReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiJUb3VybmFtZW50L1RvdXJuYW1lbnRDbWRUeXBlLnByb3RvEhxXaXphcmRz",
            "LkFyZW5hLk1vZGVscy5OZXR3b3JrKqoBChFUb3VybmFtZW50Q21kVHlwZRIU",
            "ChBDcmVhdGVUb3VybmFtZW50EAASEgoOSm9pblRvdXJuYW1lbnQQARIcChhE",
            "cm9wUGxheWVyRnJvbVRvdXJuYW1lbnQQAhIWChJHZXRUb3VybmFtZW50U3Rh",
            "dGUQAxIUChBQbGF5ZXJJc1JlYWR5UmVxEAQSHwobUmVwb3J0VG91cm5hbWVu",
            "dE1hdGNoUmVzdWx0EAVCGqoCF1NlbGJlUmVsLk1vZGVscy5OZXR3b3JrYgZw",
            "cm90bzM="));
      // The empty dependency array and the null message list mean that only the enum's CLR type is
      // bound to this descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::SelbeRel.Models.Network.TournamentCmdType), }, null, null));
    }
    #endregion

  }


}

#endregion Designer generated code
