/*
 * Builds the protobuf file descriptor for the PreferredCosmeticsOnDeck message and publishes it
 * through the read-only Descriptor property. The static constructor joins the Base64 pieces,
 * decodes them into serialized descriptor bytes and builds the descriptor with FromGeneratedCode.
 * The message depends on no other file and is bound to its parser and five property names.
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
    public static class PreferredCosmeticsOnDeckReflection
    {
        #region Descriptor
        public static pbr::FileDescriptor Descriptor => descriptor;
        private static pbr::FileDescriptor descriptor;

        static PreferredCosmeticsOnDeckReflection()
        {
            // The string is split into chunks only for layout; string.Concat rejoins them, and
            // only the joined text is valid Base64.
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                    "Ch5QcmVmZXJyZWRDb3NtZXRpY3NPbkRlY2sucHJvdG8SHFdpemFyZHMuQXJl",
                    "bmEuTW9kZWxzLk5ldHdvcmsiZgoYUHJlZmVycmVkQ29zbWV0aWNzT25EZWNr",
                    "Eg4KBkF2YXRhchgBIAEoCRIOCgZTbGVldmUYAiABKAkSCwoDUGV0GAMgASgJ",
                    "Eg0KBVRpdGxlGAQgASgJEg4KBkVtb3RlcxgFIAMoCWIGcHJvdG8z"));
            descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
                new pbr::FileDescriptor[] { },
                new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
                    new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.PreferredCosmeticsOnDeck), global::SelbeRel.Models.Network.PreferredCosmeticsOnDeck.Parser, new[] { "Avatar", "Sleeve", "Pet", "Title", "Emotes" }, null, null, null, null)
                }));
        }
        #endregion
    }
    #endregion Messages
}
