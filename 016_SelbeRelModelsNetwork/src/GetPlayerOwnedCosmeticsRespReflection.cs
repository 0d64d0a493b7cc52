/*
 * Holds the file descriptor for the owned-cosmetics response. It is built from an embedded
 * serialized schema and depends on the CosmeticsClient file descriptor. One message type is bound
 * to its class, parser and a single field named OwnedCosmetics.
 */
using System.Diagnostics.CodeAnalysis;
using Google.Protobuf.Reflection;
using pbr = global::Google.Protobuf.Reflection;

namespace SelbeRel.Models.Network
{
    /// <summary>Holder for reflection information generated from GetPlayerOwnedCosmeticsResp.proto</summary>
    [SuppressMessage("ReSharper", "NotAccessedField.Local")]
    [SuppressMessage("ReSharper", "PartialTypeWithSinglePart")]
    [SuppressMessage("ReSharper", "RedundantNameQualifier")]
    [SuppressMessage("ReSharper", "RedundantUsingDirective")]
    [SuppressMessage("ReSharper", "StringLiteralTypo")]
    [SuppressMessage("ReSharper", "UnusedParameter.Local")]
    public static class GetPlayerOwnedCosmeticsRespReflection
    {
        #region Descriptor

        /// <summary>File descriptor for GetPlayerOwnedCosmeticsResp.proto</summary>
        public static pbr::FileDescriptor Descriptor { get; }

        /// <summary>
        /// Runs once, on the first read of Descriptor. It reads
        /// CosmeticsClientReflection.Descriptor first, so that file is initialised before this one.
        /// </summary>
        static GetPlayerOwnedCosmeticsRespReflection()
        {
            // The name "OwnedCosmetics" ties the schema field to the property of that name. The
            // single type-info entry becomes MessageTypes[0].
            Descriptor = pbr::FileDescriptor.FromGeneratedCode(
                global::System.Convert.FromBase64String(
                    "CiFHZXRQbGF5ZXJPd25lZENvc21ldGljc1Jlc3AucHJvdG8SHFdpemFyZHMuQXJlbmEuTW9kZWxzLk5ldHdvcmsaFUNvc21ldGljc0Ns" +
                    "aWVudC5wcm90byJkChtHZXRQbGF5ZXJPd25lZENvc21ldGljc1Jlc3ASRQoOT3duZWRDb3NtZXRpY3MYASABKAsyLS5XaXphcmRzLkFy" +
                    "ZW5hLk1vZGVscy5OZXR3b3JrLkNvc21ldGljc0NsaWVudGIGcHJvdG8z"), new pbr::FileDescriptor[]
                    {
                        global::SelbeRel.Models.Network.CosmeticsClientReflection.Descriptor
                    },
                    new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[]
                    {
                        new pbr::GeneratedClrTypeInfo(
                            typeof(global::SelbeRel.Models.Network.GetPlayerOwnedCosmeticsResp),
                            global::SelbeRel.Models.Network.GetPlayerOwnedCosmeticsResp.Parser,
                            new[] { "OwnedCosmetics" }, null, null, null, null)
                    }));
        }

        #endregion
    }
}
