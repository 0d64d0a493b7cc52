/*
 * Pairs a store Tag string with a Payload string, and DTO_ClientListingV3 holds a list of these.
 */
namespace Vellerel.Unification.Models.Mercantile
{
    public class ClientStoreTag
    {
        public string Tag;
        public string Payload;
    }
}
