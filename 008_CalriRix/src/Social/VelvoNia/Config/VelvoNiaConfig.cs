using CalriRix.Social.VelvoNia.Components;
using MQTTnet.Extensions.ManagedClient;
using System;

namespace CalriRix.Social.VelvoNia.Config
{
  public class VelvoNiaConfig
  {
    public string Url { get; set; } = string.Empty;
    /// <summary>
    /// 8883 is the standard port for MQTT over TLS.
    /// </summary>
    public int Port { get; set; } = DefaultPort;
    public bool UseWebSockets { get; set; } = false;
    public TimeSpan ConnectionTimeout { get; set; } = TimeSpan.FromSeconds(DefaultConnectionTimeoutSeconds);
    /// <summary>
    /// Appended right after Url:Port to build the WebSocket URI, so keep the leading slash; used
    /// only when UseWebSockets is true.
    /// </summary>
    public string WebSocketPath { get; set; } = DefaultWebSocketPath;

    /// <summary>
    /// Size of the internal queue where messages will be stored while the client is not connected and messages are being queued.
    /// </summary>
    public int MaxInternalPublishQueueSize { get; set; } = DefaultMaxInternalPublishQueueSize;
    public MessageOverflowStrategy MessageOverflowStrategy { get; set; }

    #region Defaults
    private const int DefaultPort = 8883;
    private const double DefaultConnectionTimeoutSeconds = 10;
    private const int DefaultMaxInternalPublishQueueSize = 10000;
    private const string DefaultWebSocketPath = "/mqtt";
    #endregion
  }
}
