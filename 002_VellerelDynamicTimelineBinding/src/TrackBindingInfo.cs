/*
 * Serializable description of one track binding: the output stream name to match, a beacon
 * identifying where objects come from, and an optional filter applied to that beacon's objects.
 */
using System;

using UnityEngine;

using Vellerel.GeneralUtilities.ObjectCommunication;

namespace Vellerel.DynamicTimelineBinding
{
    [Serializable]
    public class TrackBindingInfo
    {
        #region Unity Serialized Fields

        /// <summary>
        /// Matched ordinally against a timeline output's stream name.
        /// </summary>
        [SerializeField] private string _streamName;
        [SerializeField] private Type _streamOutputType;
        
        public const string ObjectBeacondIdentifierFieldName = @"_objectBeaconIdentifier";
        [SerializeField] private BeaconIdentifier _objectBeaconIdentifier;
        
        public const string BindingFilterFieldName = @"_bindingFilter";
        [SerializeField] private BindingFilter _bindingFilter;
        
        #endregion
        #region Property Accessors

        public string StreamName => _streamName;
        public Type StreamOutputType => _streamOutputType;
        public BeaconIdentifier ObjectBeacon => _objectBeaconIdentifier  ;
        public BindingFilter BindingFilter => _bindingFilter;

        #endregion
    }
}
