/*
 * Supplies the protobuf file descriptor for a one-field message, LetterIdInternal, through a
 * static property. The static constructor decodes the Base64 text into descriptor bytes and parses
 * them with no imported descriptors. It then ties the parsed message to the ClaimAttachmentReq
 * class and its Parser. The runtime runs this once, before Descriptor is first returned.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;
namespace SelbeRel.Models.Network
{
    /// <summary>Holder for reflection information generated from ClaimAttachmentReq.proto</summary>
    public static class ClaimAttachmentReqReflection
    {
        #region Descriptor
        /// <summary>File descriptor for ClaimAttachmentReq.proto</summary>
        public static pbr::FileDescriptor Descriptor
        {
            get { return descriptor; }
        }
        private static pbr::FileDescriptor descriptor;

        static ClaimAttachmentReqReflection()
        {
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                    "ChhDbGFpbUF0dGFjaG1lbnRSZXEucHJvdG8SHFdpemFyZHMuQXJlbmEuTW9k",
                    "ZWxzLk5ldHdvcmsiLgoSQ2xhaW1BdHRhY2htZW50UmVxEhgKEExldHRlcklk",
                    "SW50ZXJuYWwYASABKAliBnByb3RvMw=="));
            // Passing no dependencies is consistent only because the descriptor bytes list no
            // imports; the field list holds just LetterIdInternal.
            descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
                new pbr::FileDescriptor[] { },
                new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
                     new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.ClaimAttachmentReq), global::SelbeRel.Models.Network.ClaimAttachmentReq.Parser, new[]{ "LetterIdInternal" }, null, null, null, null)
                }));
        }
        #endregion

    }
}

#endregion Designer generated code
