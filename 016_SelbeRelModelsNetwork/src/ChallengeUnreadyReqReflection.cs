/*
 * Builds the protobuf file descriptor for a message type with one field, ChallengeId, and exposes
 * it through a static property. The static constructor decodes the embedded Base64 bytes and
 * parses them with no dependency descriptors. It then binds the result to the ChallengeUnreadyReq
 * class and its Parser, so the first read of Descriptor triggers that work exactly once.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;
namespace SelbeRel.Models.Network
{
    /// <summary>Holder for reflection information generated from Challenge/ChallengeUnreadyReq.proto</summary>
    public static class ChallengeUnreadyReqReflection
    {
        #region Descriptor
        /// <summary>File descriptor for Challenge/ChallengeUnreadyReq.proto</summary>
        public static pbr::FileDescriptor Descriptor
        {
            get { return descriptor; }
        }
        private static pbr::FileDescriptor descriptor;

        static ChallengeUnreadyReqReflection()
        {
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                    "CiNDaGFsbGVuZ2UvQ2hhbGxlbmdlVW5yZWFkeVJlcS5wcm90bxIcV2l6YXJk",
                    "cy5BcmVuYS5Nb2RlbHMuTmV0d29yayIqChNDaGFsbGVuZ2VVbnJlYWR5UmVx",
                    "EhMKC0NoYWxsZW5nZUlkGAEgASgJYgZwcm90bzM="));
            // The empty dependency array means nothing else must be initialised first, and the
            // single name array maps the message's one field to the ChallengeId property.
            descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
                new pbr::FileDescriptor[] { },
                new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
                     new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.ChallengeUnreadyReq), global::SelbeRel.Models.Network.ChallengeUnreadyReq.Parser, new[]{ "ChallengeId" }, null, null, null, null)
                }));
        }
        #endregion

    }
}

#endregion Designer generated code
