using System.Collections.Generic;

namespace CalriRix.Wands.Config
{
    /// <summary>
    /// Picks one writer; subclasses carry that writer's own settings.
    /// </summary>
    public class WriterConfig
    {
        public WriterType WandsWriterType { get; }

        public WriterConfig(WriterType wandsWriterType)
        {
            WandsWriterType = wandsWriterType;
        }
    }

    /// <summary>
    /// Batch limits for the OGS events writer; the writer clamps the first two to 4 KiB..512 KiB and
    /// 1..100 items.
    /// </summary>
    public class OGSEventsWriterConfig : WriterConfig
    {
        public int MaximumBatchDataSize { get; set; } = 0x8000;
        public int MaximumBatchItemCount { get; set; } = 100;
        public int MaximumFileBackingStoreInBytes { get; set; } = 1024 * 1024;

        public OGSEventsWriterConfig() : base(WriterType.OGS) { }
    }

    public class ConsoleLogWriterConfig : WriterConfig
    {
        public ConsoleLogWriterConfig() : base(WriterType.ConsoleLog) { }
    }

    public class WandsServiceConfig : IWandsServiceConfig
    {
        public bool Enabled { get; set; } = true;
        public IEnumerable<WriterConfig> Writers { get; set; } = new List<WriterConfig>();
        public string SessionID { get; set; } = string.Empty;
    }
}
