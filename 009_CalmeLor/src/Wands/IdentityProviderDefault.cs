/*
 * Fallback identity provider: it treats every player object as authority and maps each one to an
 * empty player id.
 */
using UnityEngine;

namespace CalmeLor.Wands
{
    public class IdentityProviderDefault : IIdentityProvider
    {
        public bool IsPlayerAuthority(GameObject playerObject)
        {
            return true;
        }

        public string GetPlayerIdFromGameObject(GameObject playerObject)
        {
            return string.Empty;
        }
    }
}
