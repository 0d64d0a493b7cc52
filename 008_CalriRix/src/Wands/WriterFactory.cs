/*
 * Builds the IWriter named by WriterConfig.WandsWriterType and hands the shared configuration and
 * endpoint provider to the OGS writer; unknown types and mismatched config objects come back as
 * GenericError results, not exceptions.
 */
using CalriRix.Common.Dependencies;
using CalriRix.Config;
using CalriRix.Errors;
using CalriRix.Wands.Config;

namespace CalriRix.Wands
{
    public class WriterFactory
    {
        private readonly IBaseConfiguration _config;
        private readonly OGSEventsEndpointProvider _ogsEventsEndpointProvider;

        public WriterFactory(IBaseConfiguration config, OGSEventsEndpointProvider inOGSEventPointProvider)
        {
            _config = config;
            _ogsEventsEndpointProvider = inOGSEventPointProvider;
        }

        public Result<IWriter, Error> Create(WriterConfig writerConfig, IFlushingEventRegistry flushingEventRegistry)
        {
            switch (writerConfig.WandsWriterType)
            {
                case WriterType.OGS:
                    // The OGS writer needs its own config subtype for batch limits and store size,
                    // so a base WriterConfig tagged OGS is rejected here before the constructor
                    // runs.
                    if (!(writerConfig is OGSEventsWriterConfig ogsWriteConfig))
                    {
                        return new GenericError(
                            $"Tried to instantiate an OGS writer, but the WriterConfig object was of the wrong type.  Expected {typeof(OGSEventsWriterConfig)}.  Received {writerConfig.GetType()}.");
                    }

                    return new OGSEventServiceWriter(_config, _ogsEventsEndpointProvider, ogsWriteConfig, flushingEventRegistry);
                case WriterType.ConsoleLog:
                    return new ConsoleLogWriter();
            }

            // Reached for any enum value outside the two handled cases.
            return new GenericError($"Tried to instantiate unsupported writer type {writerConfig.WandsWriterType}.");
        }
    }
}
