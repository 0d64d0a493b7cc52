using UnityEngine;

namespace Vellerel.GeneralUtilities.TabSystem
{
    /// <summary>
    /// Interface for representing a tab. Used in relation to a tab menu.
    /// </summary>
    public interface ITab
    {
        /// <summary>
        /// Method for loading a specified UI section as a child within the content hierarchy of another element.
        /// </summary>
        /// <param name="parent">Reference to parent object to attach specified section contained within tab.</param>
        /// <returns>Reference to UnityEngine.GameObject that is instantiated and attached to scene within the hierarchy of parent.</returns>
        GameObject LoadSection(Transform parent);
    }
}
