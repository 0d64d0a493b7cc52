/*
 * Request carrying the id of the title cosmetic to set as preferred.
 */
namespace Vellerel.Models
{
    public class SetPreferredTitleCosmeticRequest
    {
        public string Id;
    }
}
