using UnityEngine;

namespace Vellerel.Mtga.Npe
{
    /// <summary>
    /// One flag of the new player experience's progression (an asset per flag). Graphs read the value
    /// held for it without asking for it again.
    /// </summary>
    public class NpeProgressionFlag : ScriptableObject
    {
        [SerializeField] private bool _cachedValue;

        public bool GetCachedValue()
        {
            return _cachedValue;
        }
    }
}
