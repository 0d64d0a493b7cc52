/*
 * Wraps the result of claiming a letter attachment, holding the modified letter and the converted
 * inventory info, both taken from a ClaimAttachmentResp.
 */
using SelbeRel.Models.Network;
using Vellerel.Mtga.FrontDoorModels;
using Alvivik.Mtga.Network.ServiceWrappers;

namespace Core.Code.PlayerInbox;

public class Client_LetterAttachmentClaimed
{
    public Client_Letter letter;

    public InventoryInfoShared inventoryInfo;

    /// <summary>
    /// A null response gives null, and a null ModifiedLetter becomes a null letter through the null
    /// check in Client_Letter.
    /// </summary>
    public static Client_LetterAttachmentClaimed ConvertFromDTO(ClaimAttachmentResp resp)
    {
        if (resp == null)
        {
            return null;
        }

        return new Client_LetterAttachmentClaimed
        {
            letter = Client_Letter.ConvertFromDTO(resp.ModifiedLetter),
            inventoryInfo = AWSInventoryConversions.ConvertInventoryInfo(resp.InventoryInfo)
        };
    }
}
