/*
 * Publishes the protobuf file descriptor for the MarkLetterReadResp message. The static
 * constructor decodes embedded base64 bytes into that descriptor once, and the Descriptor getter
 * returns the shared result. It differs from the request holder by depending on LetterReflection,
 * which has to be initialised first.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from MarkLetterReadResp.proto</summary>
  public static class MarkLetterReadRespReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Written once by the static constructor and only read after that.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static MarkLetterReadRespReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhNYXJrTGV0dGVyUmVhZFJlc3AucHJvdG8SHFdpemFyZHMuQXJlbmEuTW9k",
            "ZWxzLk5ldHdvcmsaDExldHRlci5wcm90byJSChJNYXJrTGV0dGVyUmVhZFJl",
            "c3ASPAoOTW9kaWZpZWRMZXR0ZXIYASABKAsyJC5XaXphcmRzLkFyZW5hLk1v",
            "ZGVscy5OZXR3b3JrLkxldHRlcmIGcHJvdG8z"));
      // LetterReflection.Descriptor is the only dependency, so the types it defines can be
      // resolved while this descriptor is built. Reading that property runs LetterReflection's
      // static constructor before this call continues. The type entry binds MarkLetterReadResp and
      // its Parser to the field property ModifiedLetter.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { LetterReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.MarkLetterReadResp), global::SelbeRel.Models.Network.MarkLetterReadResp.Parser, new[]{ "ModifiedLetter" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
