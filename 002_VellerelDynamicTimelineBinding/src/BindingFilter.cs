/*
 * Base asset for filters that turn a beacon identifier into candidate objects for binding.
 */
using System;

using UnityEngine;

using Vellerel.GeneralUtilities.ObjectCommunication;

namespace Vellerel.DynamicTimelineBinding
{
    public abstract class BindingFilter : ScriptableObject
    {
        public abstract UnityEngine.Object[] Filter(BeaconIdentifier beaconIdentifier);
    }
}
