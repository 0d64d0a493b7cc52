/*
 * Holds one pack choice: its name, display art and card ids, and colors.
 */
namespace Vellerel.Models
{
    public class DTO_JumpStartSelection
    {
        public string packetName;
        public int displayArtId;
        public int displayGrpId;
        public string[] colors;

        public DTO_JumpStartSelection(string packName, int displayArtId, int displayGrpId,
            string[] colors)
        {
            // The packName argument goes into packetName; the other parameters share field names,
            // so this. is needed for them.
            packetName = packName;
            this.displayArtId = displayArtId;
            this.displayGrpId = displayGrpId;
            this.colors = colors;
        }
    }
}
