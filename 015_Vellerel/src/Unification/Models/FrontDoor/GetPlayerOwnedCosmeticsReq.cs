using Vellerel.Models;

namespace Vellerel.Unification.Models.FrontDoor;

/// <summary>
/// Used to receive cosmetics all cosmetics for a player.
/// </summary>
public class GetPlayerOwnedCosmeticsReq
{
}
/// <summary>
/// Null when the response carries no cosmetics.
/// </summary>
public class PlayerOwnedCosmeticsResp
{
    public CosmeticsClient OwnedCosmetics;
}
