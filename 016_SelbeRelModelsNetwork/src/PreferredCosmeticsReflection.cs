/*
 * Builds the protobuf file descriptor for the PreferredCosmetics message, which refers to message
 * types declared in five other descriptor files. The static constructor first reads Descriptor on
 * each of those reflection classes, which runs their own static constructors. It then decodes the
 * embedded Base64 descriptor bytes and combines them with those dependencies through
 * FromGeneratedCode. The finished descriptor, bound to the message's parser and five property
 * names, is then available through Descriptor.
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
    public static class PreferredCosmeticsReflection
    {
        #region Descriptor
        public static pbr::FileDescriptor Descriptor => descriptor;
        private static pbr::FileDescriptor descriptor;

        /// <summary>
        /// This runs only once, on the first access to a static member, so every dependency is
        /// resolved at that point rather than when the assembly loads.
        /// </summary>
        static PreferredCosmeticsReflection()
        {
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                    "ChhQcmVmZXJyZWRDb3NtZXRpY3MucHJvdG8SHFdpemFyZHMuQXJlbmEuTW9k",
                    "ZWxzLk5ldHdvcmsaGkNvc21ldGljc0F2YXRhckVudHJ5LnByb3RvGhpDb3Nt",
                    "ZXRpY3NTbGVldmVFbnRyeS5wcm90bxoWQ29zbWV0aWNQZXRFbnRyeS5wcm90",
                    "bxoYQ29zbWV0aWNUaXRsZUVudHJ5LnByb3RvGhhDb3NtZXRpY0Vtb3RlRW50",
                    "cnkucHJvdG8i3AIKElByZWZlcnJlZENvc21ldGljcxJCCgZBdmF0YXIYASAB",
                    "KAsyMi5XaXphcmRzLkFyZW5hLk1vZGVscy5OZXR3b3JrLkNvc21ldGljc0F2",
                    "YXRhckVudHJ5EkIKBlNsZWV2ZRgCIAEoCzIyLldpemFyZHMuQXJlbmEuTW9k",
                    "ZWxzLk5ldHdvcmsuQ29zbWV0aWNzU2xlZXZlRW50cnkSOwoDUGV0GAMgASgL",
                    "Mi4uV2l6YXJkcy5BcmVuYS5Nb2RlbHMuTmV0d29yay5Db3NtZXRpY1BldEVu",
                    "dHJ5Ej8KBVRpdGxlGAQgASgLMjAuV2l6YXJkcy5BcmVuYS5Nb2RlbHMuTmV0",
                    "d29yay5Db3NtZXRpY1RpdGxlRW50cnkSQAoGRW1vdGVzGAUgAygLMjAuV2l6",
                    "YXJkcy5BcmVuYS5Nb2RlbHMuTmV0d29yay5Db3NtZXRpY0Vtb3RlRW50cnli",
                    "BnByb3RvMw=="));
            descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
                new pbr::FileDescriptor[] {
                    global::SelbeRel.Models.Network.CosmeticsAvatarEntryReflection.Descriptor,
                    global::SelbeRel.Models.Network.CosmeticsSleeveEntryReflection.Descriptor,
                    global::SelbeRel.Models.Network.CosmeticPetEntryReflection.Descriptor,
                    global::SelbeRel.Models.Network.CosmeticTitleEntryReflection.Descriptor,
                    global::SelbeRel.Models.Network.CosmeticEmoteEntryReflection.Descriptor,
                },
                new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
                    new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.PreferredCosmetics), global::SelbeRel.Models.Network.PreferredCosmetics.Parser, new[] { "Avatar", "Sleeve", "Pet", "Title", "Emotes" }, null, null, null, null)
                }));
        }
        #endregion
    }
    #endregion Messages
}
