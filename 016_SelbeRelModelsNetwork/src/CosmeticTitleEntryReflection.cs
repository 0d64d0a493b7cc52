/*
 * Builds and exposes the protobuf file descriptor for CosmeticTitleEntry, whose four properties
 * are Id, InternalName, LocKey and AcquisitionFlagsInternal. CosmeticsClientReflection lists this
 * Descriptor as a dependency, so this class is initialized before that one.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public static class CosmeticTitleEntryReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first access to Descriptor. Invalid Base64 would throw here and leave
    /// the class unusable, with a TypeInitializationException on every later access.
    /// </summary>
    static CosmeticTitleEntryReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhDb3NtZXRpY1RpdGxlRW50cnkucHJvdG8SHFdpemFyZHMuQXJlbmEuTW9k",
            "ZWxzLk5ldHdvcmsiaAoSQ29zbWV0aWNUaXRsZUVudHJ5EgoKAklkGAEgASgJ",
            "EhQKDEludGVybmFsTmFtZRgCIAEoCRIOCgZMb2NLZXkYAyABKAkSIAoYQWNx",
            "dWlzaXRpb25GbGFnc0ludGVybmFsGAQgASgFYgZwcm90bzM="));
      // Property names bind to descriptor fields by position, so the four names must stay in field
      // order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.CosmeticTitleEntry), global::SelbeRel.Models.Network.CosmeticTitleEntry.Parser, new[]{ "Id", "InternalName", "LocKey", "AcquisitionFlagsInternal" }, null, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
