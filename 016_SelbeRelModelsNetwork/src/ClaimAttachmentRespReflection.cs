/*
 * Builds the protobuf file descriptor for a message with two fields, ModifiedLetter and
 * InventoryInfo. Building it needs the descriptors from LetterReflection and
 * InventoryInfoReflection. Reading those two Descriptor properties inside the static constructor
 * forces their own initialisation to finish first. Only then is this file parsed and bound to the
 * ClaimAttachmentResp class and its Parser.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;
namespace SelbeRel.Models.Network
{
    /// <summary>Holder for reflection information generated from ClaimAttachmentResp.proto</summary>
    public static class ClaimAttachmentRespReflection
    {
        #region Descriptor
        /// <summary>File descriptor for ClaimAttachmentResp.proto</summary>
        public static pbr::FileDescriptor Descriptor
        {
            get { return descriptor; }
        }
        private static pbr::FileDescriptor descriptor;

        static ClaimAttachmentRespReflection()
        {
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                    "ChlDbGFpbUF0dGFjaG1lbnRSZXNwLnByb3RvEhxXaXphcmRzLkFyZW5hLk1v",
                    "ZGVscy5OZXR3b3JrGgxMZXR0ZXIucHJvdG8aE0ludmVudG9yeUluZm8ucHJv",
                    "dG8ilwEKE0NsYWltQXR0YWNobWVudFJlc3ASPAoOTW9kaWZpZWRMZXR0ZXIY",
                    "ASABKAsyJC5XaXphcmRzLkFyZW5hLk1vZGVscy5OZXR3b3JrLkxldHRlchJC",
                    "Cg1JbnZlbnRvcnlJbmZvGAIgASgLMisuV2l6YXJkcy5BcmVuYS5Nb2RlbHMu",
                    "TmV0d29yay5JbnZlbnRvcnlJbmZvYgZwcm90bzM="));
            // The dependency array has to correspond to the imports recorded in the descriptor
            // bytes, or parsing fails. The two property names are matched to the message's fields
            // in declaration order, ModifiedLetter first and InventoryInfo second.
            descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
                new pbr::FileDescriptor[] { global::SelbeRel.Models.Network.LetterReflection.Descriptor, global::SelbeRel.Models.Network.InventoryInfoReflection.Descriptor, },
                new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
                     new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.ClaimAttachmentResp), global::SelbeRel.Models.Network.ClaimAttachmentResp.Parser, new[]{ "ModifiedLetter", "InventoryInfo" }, null, null, null, null)
                }));
        }
        #endregion

    }
}

#endregion Designer generated code
