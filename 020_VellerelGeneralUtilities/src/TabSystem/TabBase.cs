using UnityEngine;

namespace Vellerel.GeneralUtilities.TabSystem
{
    /// <summary>
    /// One Tab that is in the tab system.  Use this as a base to do unique bits of this tab system.
    /// </summary>
    public abstract class TabBase : ITab
    {
        /// <summary>
        /// Button that will be assigned when a section tab is assigned.
        /// </summary>
        [SerializeField]
        protected UnityEngine.UI.Button _tabButton;
        /// <summary>
        /// The prefab that will be instantiated to populate the section content of the submenu.
        /// </summary>
        [SerializeField]
        protected GameObject _tabContentPrefab;
        
        /// <summary>
        /// The name of the tab section in the game's defined language.
        /// </summary>
        protected string _localizedTabName;

        /// <summary>
        /// Every tab's button needs an Animator, because TabPopulator sets TabState on it.
        /// </summary>
        public virtual UnityEngine.UI.Button TabButton
        {
            get => _tabButton;
            protected set => _tabButton = value;
        }

        /// <summary>
        /// Load the submenu content section in on-request.
        /// </summary>
        /// <param name="parent">The parent of the submenu content.</param>
        /// <returns>The GameObject that was instantiated into the scene that can be referenced later or destroyed.</returns>
        public virtual GameObject LoadSection(Transform parent)
        {
            // Returns null on a missing prefab or parent, and callers store that result.
            if (_tabContentPrefab == null)
            {
                Debug.LogError("There was no section prefab assigned.");
                return null;
            }

            if (parent == null)
            {
                Debug.LogError("There was no section parent assigned.");
                return null;
            }
            
            // Every call creates a new instance under parent; the caller owns destroying it.
            return GameObject.Instantiate(_tabContentPrefab, parent);
        }
    }
}
