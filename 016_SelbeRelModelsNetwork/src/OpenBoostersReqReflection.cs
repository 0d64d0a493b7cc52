/*
 * Builds the protobuf file descriptor for the OpenBoostersReq message and exposes it through
 * Descriptor. The static constructor decodes an embedded Base64 blob of serialized descriptor
 * bytes and passes it to FromGeneratedCode with no dependency files. It also links the message's
 * CLR type and parser to three property names.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using System;
#pragma warning disable 1591, 0612, 3021, 8981
namespace SelbeRel.Models.Network
{
    #region Messages
    public static class OpenBoostersReqReflection
    {
        #region Descriptor
        public static pbr::FileDescriptor Descriptor => descriptor;
        private static pbr::FileDescriptor descriptor;

        /// <summary>
        /// The runtime runs this once, before the first access to Descriptor, so callers never see
        /// the field unset.
        /// </summary>
        static OpenBoostersReqReflection()
        {
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                    "ChVPcGVuQm9vc3RlcnNSZXEucHJvdG8SHFdpemFyZHMuQXJlbmEuTW9kZWxz",
                    "Lk5ldHdvcmsiVAoPT3BlbkJvb3N0ZXJzUmVxEg8KB1NldENvZGUYASABKAkS",
                    "GgoSQm9vc3RlckNvbGxhdGlvbklkGAIgASgFEhQKDEJvb3N0ZXJDb3VudBgD",
                    "IAEoBWIGcHJvdG8z"));
            descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
                new pbr::FileDescriptor[] { },
                new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
                    new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.OpenBoostersReq), global::SelbeRel.Models.Network.OpenBoostersReq.Parser, new[] { "SetCode", "BoosterCollationId", "BoosterCount" }, null, null, null, null)
                }));
        }
        #endregion
    }
    #endregion Messages
}
