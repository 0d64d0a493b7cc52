/*
 * Reports frame-time and garbage-collection statistics for one named segment, identified by
 * session id, match id and SequenceId. Frame times are floats, while durations and memory figures
 * in megabytes are mostly doubles.
 */
using System;
using System.Collections.Generic;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class PerfStatsReport : IClientBusinessEventReq
    {
        public string ClientSessionId;
        public string MatchId;
        public string SegmentName;
        public uint SequenceId;
        public double Duration;
        public float FrameTimeAvg;
        public double FrameTimeStandardDeviation;
        /// <summary>
        /// Counts keyed by string; nothing here fixes which keys appear, and the map starts null.
        /// </summary>
        public Dictionary<string, uint> FrameTimeCounts;
        /// <summary>
        /// Starts null, and the sender alone decides how many entries go in.
        /// </summary>
        public List<float> WorstFrameTimes;
        public double HighReservedMb;
        public double LowReservedMb;
        public double CollectedMb;
        public float AvgGcTime;
        public double FirstGcMb;
        public double LastGcMb;
        public double LowGcMb;
        public double HighGcMb;
        public int NumGcs;
        public bool DetailedLogs;

        public DateTime EventTime { get; set; }
        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.PerfStatsReport;
    }
}
