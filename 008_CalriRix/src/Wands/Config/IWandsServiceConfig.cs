/*
 * Wands configuration: adds a session ID and a set of writer configurations to Enabled.
 */
using System.Collections.Generic;
using CalriRix.Config;

namespace CalriRix.Wands.Config
{
    public interface IWandsServiceConfig : IServiceConfiguration
    {
        IEnumerable<WriterConfig> Writers { get; }
        string SessionID { get; }
    }
}
