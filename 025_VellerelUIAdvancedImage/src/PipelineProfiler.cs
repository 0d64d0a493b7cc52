/*
 * Profiler hooks plus lazily built ProfilerMarker caches. A marker is created on first request,
 * named from the host name plus ".EffectStack" or from "AdvancedHost." plus the effect type's
 * short name, and is reused from a dictionary afterwards. Each of the four Begin and End methods
 * carries two Conditional attributes, so call sites remain only when UNITY_EDITOR or
 * DEVELOPMENT_BUILD is defined; otherwise the calls and their argument evaluation disappear.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Unity.Profiling;

namespace Vellerel.UI.AdvancedImage
{
    public static class PipelineProfiler
    {
        private static readonly Dictionary<string, ProfilerMarker> _stackMarkers =
            new Dictionary<string, ProfilerMarker>();

        private static readonly Dictionary<Type, ProfilerMarker> _effectMarkers =
            new Dictionary<Type, ProfilerMarker>();

        [Conditional("UNITY_EDITOR")]
        [Conditional("DEVELOPMENT_BUILD")]
        public static void BeginStack(string hostName) { }

        [Conditional("UNITY_EDITOR")]
        [Conditional("DEVELOPMENT_BUILD")]
        public static void EndStack(string hostName) { }

        [Conditional("UNITY_EDITOR")]
        [Conditional("DEVELOPMENT_BUILD")]
        public static void BeginEffect(Type effectType) { }

        [Conditional("UNITY_EDITOR")]
        [Conditional("DEVELOPMENT_BUILD")]
        public static void EndEffect(Type effectType) { }

        /// <summary>
        /// Keyed by the exact host string, so two hosts with the same name share one marker.
        /// </summary>
        private static ProfilerMarker GetStackMarker(string hostName)
        {
            if (_stackMarkers.TryGetValue(hostName, out ProfilerMarker marker)) return marker;
            marker = new ProfilerMarker(hostName + ".EffectStack");
            _stackMarkers[hostName] = marker;
            return marker;
        }

        private static ProfilerMarker GetEffectMarker(Type effectType)
        {
            if (_effectMarkers.TryGetValue(effectType, out ProfilerMarker marker)) return marker;
            marker = new ProfilerMarker("AdvancedHost." + effectType.Name);
            _effectMarkers[effectType] = marker;
            return marker;
        }
    }
}
