/*
 * Builds, once and on first use, the protobuf descriptor for the formats response and ties it to
 * its C# message type. The descriptor depends on two other descriptor files.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace SelbeRel.Models.Network
{
    /// <summary>Holder for reflection information generated from GetFormatsResponse.proto</summary>
    public static class GetFormatsResponseReflection {

        #region File descriptor
        private static pbr::FileDescriptor descriptor;
        public static pbr::FileDescriptor Descriptor {
          get { return descriptor; }
        }

        static GetFormatsResponseReflection() {
          byte[] descriptorData = global::System.Convert.FromBase64String(
              string.Concat(
                "ChhHZXRGb3JtYXRzUmVzcG9uc2UucHJvdG8SHFdpemFyZHMuQXJlbmEuTW9k",
                "ZWxzLk5ldHdvcmsaFkZvcm1hdENvbmZpZ0luZm8ucHJvdG8aEUZvcm1hdEdy",
                "b3VwLnByb3RvIpYBChJHZXRGb3JtYXRzUmVzcG9uc2USPwoHRm9ybWF0cxgB",
                "IAMoCzIuLldpemFyZHMuQXJlbmEuTW9kZWxzLk5ldHdvcmsuRm9ybWF0Q29u",
                "ZmlnSW5mbxI/CgxGb3JtYXRHcm91cHMYAiADKAsyKS5XaXphcmRzLkFyZW5h",
                "Lk1vZGVscy5OZXR3b3JrLkZvcm1hdEdyb3VwYgZwcm90bzM="));
          // Reading FormatConfigInfoReflection.Descriptor and FormatGroupReflection.Descriptor
          // runs their static constructors first, so both dependencies exist before this file is
          // built. The two property names pair by position with fields 1 and 2.
          descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
              new pbr::FileDescriptor[] { FormatConfigInfoReflection.Descriptor, FormatGroupReflection.Descriptor },
              new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
                new pbr::GeneratedClrTypeInfo(typeof(GetFormatsResponse), GetFormatsResponse.Parser, new[]{ "Formats", "FormatGroups" }, null, null, null, null)
              }));
        }
        #endregion
        #region Extensions
        #endregion
    }
}
