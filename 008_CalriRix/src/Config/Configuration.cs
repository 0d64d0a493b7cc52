/*
 * Holds per-instance API settings: the base URL, the message-bus host, client credentials, the
 * logger, the persistent data path, and the HttpClient whose BaseAddress follows BaseUrl. A null
 * or empty URL falls back to the production constant. The instance owns its HttpClient: the setter
 * disposes the client it replaces, and Dispose disposes the current one.
 */
using System;
using System.Net.Http;
using CalriRix.Client;
using CalriRix.Logging;

namespace CalriRix.Config
{
    public class Configuration : IBaseConfiguration, IDisposable
    {
        public static readonly string ProdBaseUrl = "https://api.platform.example";
        public static readonly string ProdBaseVelvoNiaUrl = "messagebus.example";

        public static readonly string DevBaseUrl = "https://api.platform-dev.example";
        public static readonly string DevBaseVelvoNiaUrl = "messagebus-dev.example";

        public readonly string Version = "1.0.0";

        public string BaseUrl { get; private set; }
        
        public string BaseVelvoNiaUrl { get; private set; }
        public IClient Client { get; private set; }
        public ILogger Logger { get; private set; }

        private HttpClient _httpClient = new HttpClient();
        
        public HttpClient HttpClient
        {
            get => _httpClient;
            // The old client is disposed before the new one is stored. The new one must be
            // non-null and must not have sent a request yet, because HttpClient rejects
            // BaseAddress changes after its first request.
            set
            {
                _httpClient.Dispose();
                _httpClient = value;
                _httpClient.BaseAddress = new Uri(BaseUrl);
            }
        }

        private string _persistentDataPath = string.Empty;
        
        public string PersistentDataPath
        {
            get => _persistentDataPath;
            // Every assigned path passes through Paths.EnsurePathTrailsWithCalriRix, including the
            // one set in the constructor.
            set => _persistentDataPath = 
                Paths.EnsurePathTrailsWithCalriRix(value);
        }

        /// <summary>
        /// Passes empty URLs, so the production URLs are used and Logger stays null.
        /// </summary>
        public Configuration(string clientID, string clientSecret) : this(string.Empty, string.Empty, clientID, clientSecret, null)
        {
        }
        
        public Configuration(string baseUrl, string baseVelvoNiaUrl, string clientID, string clientSecret, ILogger logger = null)
        {
            BaseUrl = string.IsNullOrEmpty(baseUrl) ? ProdBaseUrl : baseUrl;
            BaseVelvoNiaUrl = string.IsNullOrEmpty(baseVelvoNiaUrl) ? ProdBaseVelvoNiaUrl : baseVelvoNiaUrl;
            // new Uri needs an absolute URI, so a relative baseUrl throws here.
            _httpClient.BaseAddress = new Uri(BaseUrl);
            Client = new ApiClient(clientID, clientSecret);
            var path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            PersistentDataPath = path;

            // Logger may be null.
            Logger = logger;
        }

        public void Dispose()
        {
            _httpClient.Dispose();
        }
    }
}
