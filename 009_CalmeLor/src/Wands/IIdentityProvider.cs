/*
 * Lets callers test a player GameObject's authority and read its player ID.
 */
using UnityEngine;

namespace CalmeLor.Wands;

internal interface IIdentityProvider
{
    bool IsPlayerAuthority(GameObject playerObject);
    string GetPlayerIdFromGameObject(GameObject playerObject);
}
