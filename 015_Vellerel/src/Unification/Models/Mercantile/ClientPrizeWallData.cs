/*
 * Links a store listing to a prize wall by that wall's string id.
 */
using Vellerel.Unification.Models.Player;

namespace Vellerel.Unification.Models.Mercantile
{
    public class ClientPrizeWallData
    {
        public string AssociatedPrizeWallId;
    }
}
