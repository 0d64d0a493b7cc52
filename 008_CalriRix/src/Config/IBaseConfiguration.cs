/*
 * Shared configuration: two base URLs (BaseUrl and BaseVelvoNiaUrl), the client, an HttpClient, a
 * persistent data path and a logger.
 */
using CalriRix.Client;
using CalriRix.Logging;
using System.Net.Http;

namespace CalriRix.Config
{
    public interface IBaseConfiguration
    {
        string BaseUrl { get; }
        string BaseVelvoNiaUrl { get; }
        IClient Client { get; }
        HttpClient HttpClient { get; }
        string PersistentDataPath { get; }
        ILogger Logger { get; }
    }
}
