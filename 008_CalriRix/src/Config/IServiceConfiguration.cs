/*
 * Minimal per-service configuration carrying only an Enabled flag, extended by the Wands config.
 */
namespace CalriRix.Config
{
    public interface IServiceConfiguration
    {
        bool Enabled { get; }
    }
}
