/*
 * Declares an event-recording service and its parts. Events are sent per player ID, flushed and
 * shut down, and each player can have a PlayerHeader found, committed or removed, with a default
 * available. An IWriter takes an event with its JSON text, and WriterType names two kinds, OGS and
 * ConsoleLog. A registry records event types marked as pre-append or post-append flushing. The
 * remaining interfaces describe attribute groups for CPU, GPU, memory, OS, performance, camera and
 * player transforms, map, region and resolution.
 */
using System;
using CalriRix.Wands.Config;
using CalriRix.Wands.Data;
using CalriRix.Wands.EventFactories;

namespace CalriRix.Wands
{
    public interface IWandsService : ICalriRixService
    {
        public IFlushingEventRegistry GetFlushingEventRegistry();

        void SendEvent(string playerID, EventData inEventData);
        void Flush();
        void Shutdown();

        public PlayerHeader FindPlayerHeader(string playerID);
        public PlayerHeader GetDefaultPlayerHeader();
        void CommitPlayerHeader(string playerID, PlayerHeader playerHeader);
        void RemovePlayerHeader(string playerID);

        string GetDeviceID();
    }

    public enum WriterType
    {
        OGS,
        ConsoleLog
    }

    public interface IWriter
    {
        /// <summary>
        /// Receives both the event object and its JSON string, so a writer need not serialize the
        /// event itself.
        /// </summary>
        System.Threading.Tasks.Task Write(EventData dataObject, string dataJson);
        System.Threading.Tasks.Task Flush();
    }

    public interface ICPUAttributes
    {
        string CPUBrand { get; set; }

        string CPUChipset { get; set; }

        string CPUVendor { get; set; }

        ulong CPUInfo { get; set; }

        int CPUCores { get; set; }
    }

    public interface ICameraTransformAttributes
    {
        Vector3D CameraPosition { get; set; }

        Rotation CameraRotation { get; set; }
    }

    public interface IFlushingEventRegistry
    {
        void AddPreAppendFlushingEventType(Type eventType);
        void AddPostAppendFlushingEventType(Type eventType);

        bool IsPreAppendFlushingEventType(Type eventType);
        bool IsPostAppendFlushingEventType(Type eventType);
    }

    public interface IGPUAttributes
    {
        string GPUBrand { get; set; }

        string GPUDriver { get; set; }
    }

    public interface IMapAttributes
    {
        string MapName { get; set; }
    }

    public interface IMemoryStatsAttributes
    {
        /// <summary>
        /// Memory figures are unsigned 64-bit, so values far beyond 4 GB fit, up to about 1.8e19.
        /// </summary>
        ulong MemoryPhysicalAvailable { get; set; }

        ulong MemoryPhysicalUsed { get; set; }

        ulong MemoryPhysicalUsedPeak { get; set; }

        ulong MemoryVirtualAvailable { get; set; }

        ulong MemoryVirtualUsed { get; set; }

        ulong MemoryVirtualUsedPeak { get; set; }

        string MemoryPressure { get; set; }
    }

    public interface IOperatingSystemAttributes
    {
        string OSVersion { get; set; }

        bool OSIs64Bit { get; set; }

        bool OSIsBattery { get; set; }

        bool OSHasWifi { get; set; }
    }

    public interface IPerformanceAttributes
    {
        double FrameTime { get; set; }

        double GameThreadTime { get; set; }

        double RenderThreadTime { get; set; }

        double GPUFrameTime { get; set; }

        int HitchesTotal { get; set; }

        /// <summary>
        /// Two hitch counters, a running total and the count since the previous measurement, so
        /// readers need not difference successive totals.
        /// </summary>
        int HitchesSinceLastMeasurement { get; set; }
    }

    public interface IPlayerTransformAttributes
    {
        Vector3D PlayerPosition { get; set; }

        Rotation PlayerRotation { get; set; }
    }

    public interface IRegionalAttributes
    {
        string LocaleDefault { get; set; }

        string LocaleCurrent { get; set; }

        string LanguageDefault { get; set; }

        string LanguageCurrent { get; set; }
    }

    public interface IResolutionAttributes
    {
        Vector2D SystemResolution { get; set; }

        Vector2D ViewportSize { get; set; }
    }
}
