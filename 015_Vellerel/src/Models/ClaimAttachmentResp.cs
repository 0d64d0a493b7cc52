/*
 * Response pairing the letter as returned after an attachment claim with inventory info.
 */
using Vellerel.Unification.Models.Player;

namespace Vellerel.Models
{
    public class ClaimAttachmentResp
    {
        public Letter ModifiedLetter;
        public InventoryInfo DTO_InventoryInfo;
    }
}
