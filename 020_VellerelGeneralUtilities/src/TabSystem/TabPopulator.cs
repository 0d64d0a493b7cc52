/*
 * Wires a list of tabs to their buttons and keeps at most one tab's content instantiated under
 * _activeSectionTransform. Start marks every button unselected through the animator's TabState
 * integer, hooks each click to TabOnClick, and can select the first tab. TabOnClick destroys the
 * previous content, marks the previous button unselected and the new one selected, and loads the
 * new section through LoadSection.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Serialization;
using Vellerel.GeneralUtilities.SerializeReferenceSelect;

namespace Vellerel.GeneralUtilities.TabSystem
{
    /// <summary>
    /// This class will populate a tab system.
    ///
    /// See <see cref="TabBase"/> for handling lazy loading the tabs.
    /// </summary>
    public abstract class TabPopulator : MonoBehaviour
    {
        [SerializeField]
        protected Transform _activeSectionTransform;

        [SerializeReference, SelectImplementation(typeof(ITab)), FormerlySerializedAs("_sections")]
        protected List<ITab> _tabSections;

        [SerializeField]
        protected bool _autoSelectFirstSection;

        protected static readonly int TabState = Animator.StringToHash("TabState");
        /// <summary>
        /// Values written to the animator's TabState integer.
        /// </summary>
        protected static readonly int TAB_LOCKED = 0;
        protected static readonly int TAB_SELECTED = 2;
        protected static readonly int TAB_UNSELECTED = 1;

        protected GameObject _activeSectionObject;
        protected TabBase _activeSection;

        #region Tab System
        protected virtual void Start()
        {
            // The loop variable's TabBase type casts each ITab element as it is iterated.
            foreach (TabBase curSection in _tabSections)
            {
                curSection.TabButton.animator.SetInteger(TabState, TAB_UNSELECTED);

                // Each iteration captures its own curSection, so each button reports its own tab.
                curSection.TabButton.onClick.AddListener(() => TabOnClick(curSection));
            }
            
            if(_autoSelectFirstSection && _tabSections.Count > 0)
            {
                TabOnClick((TabBase)_tabSections[0]);
            }
        }


        protected virtual void TabOnClick(TabBase curTabSection)
        {
            if (_activeSectionObject != null)
            {
                // A repeat click on the active tab returns early only while its content object
                // exists; if LoadSection returned null, the click loads it again.
                if(_activeSection != null && _activeSection.Equals(curTabSection))
                {
                    return;
                }
                
                Destroy(_activeSectionObject);
            }

            if (_activeSection != null)
            {
                _activeSection.TabButton.animator.SetInteger(TabState, TAB_UNSELECTED);
            }

            _activeSection = curTabSection;
            _activeSection.TabButton.animator.SetInteger(TabState, TAB_SELECTED);
            _activeSectionObject = curTabSection.LoadSection(_activeSectionTransform);
        }
        #endregion
    }
}
