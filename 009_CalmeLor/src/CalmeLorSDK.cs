/*
 * Constructing this SDK also hands LogHelper the configuration's logger, or a new Logger when the
 * configuration supplies none.
 */
using CalriRix.Config;
using CalriRix.Helpers;
using CalmeLor.Logging;

namespace CalmeLor
{
    /// <summary>
    /// Unity specific SDK
    /// </summary>
    public class CalmeLorSDK : CalriRix.CalriRixSDK
    {
        public CalmeLorSDK(Configuration config) : base(config)
        {
            LogHelper.SetLogger(config.Logger ?? new Logger());
        }
    }
}
