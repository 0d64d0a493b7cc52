/*
 * Sends an HTTP request through a shared HttpClient and exposes the response body as a
 * Promise<string>. Static factories build a GET, or a POST with plain, JSON or form-encoded UTF-8
 * content. Each factory adds headers, optionally logs the request, then constructs the promise,
 * which starts sending at once. RunAsync records the status code and reads the body, gunzipping it
 * only for successful responses when asked. It then completes on a success code or fails
 * otherwise.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace SelbeRel.Promises
{
  public class WebPromise : Promise<string>
  {
    /// <summary>
    /// Static, so logging switched on by WithLogging covers every WebPromise in the process until
    /// it is reset.
    /// </summary>
    private static bool _logRequests = false;
    private static bool _logResponses = false;

    private Task<HttpResponseMessage> _request;
    private bool decompress = false;

    private const int DEFAULT_TIMEOUT_MS = 20_000;
    /// <summary>
    /// One shared client with a 20 second timeout that uses the system default web proxy.
    /// </summary>
    internal static readonly HttpClient DefaultClient = new HttpClient(new HttpClientHandler() { Proxy = WebRequest.DefaultWebProxy })
    {
      Timeout = TimeSpan.FromMilliseconds(DEFAULT_TIMEOUT_MS),
    };

    /// <summary>
    /// The client used for sending; internal and assignable so code in this assembly can replace
    /// it, defaulting to DefaultClient.
    /// </summary>
    internal static HttpClient client = DefaultClient;

    public int ResponseCode { get; private set; }

    private WebPromise(HttpRequestMessage request, bool decompress = false)
    {
      this.decompress = decompress;
      Start();
      // SendAsync is called before RunAsync so that _request is already set when RunAsync awaits
      // it.
      _request = client.SendAsync(request);
      RunAsync();
    }

    public static WebPromise Get(string url, Dictionary<string, string> header, bool decompress = false)
    {
      var message = new HttpRequestMessage(HttpMethod.Get, url);
      AddHeaders(message, header);
      LogRequest(message);
      return new WebPromise(message, decompress);
    }

    public static WebPromise PostString(string url, Dictionary<string, string> header, string body)
    {
      var message = new HttpRequestMessage(HttpMethod.Post, url);
      AddHeaders(message, header);
      message.Content = new StringContent(body, Encoding.UTF8);
      LogRequest(message, body);
      return new WebPromise(message);
    }

    public static WebPromise PostJson(string url, Dictionary<string, string> header, string body)
    {
      var message = new HttpRequestMessage(HttpMethod.Post, url);
      AddHeaders(message, header);
      var content = new StringContent(body, Encoding.UTF8, "application/json");
      message.Content = content;
      LogRequest(message, body);
      return new WebPromise(message);
    }

    public static WebPromise PostForm(string url, Dictionary<string, string> header, string body)
    {
      var message = new HttpRequestMessage(HttpMethod.Post, url);
      AddHeaders(message, header);
      message.Content = new StringContent(body, Encoding.UTF8, "application/x-www-form-urlencoded");
      LogRequest(message, body);
      return new WebPromise(message);
    }

    private async Task RunAsync()
    {
      try
      {
        // Disposing the response after its body is read releases the underlying connection.
        using (var response = await _request)
        {
          ResponseCode = (int)response.StatusCode;
          string responseContent = string.Empty;
          // Decompression applies only to successful responses; error bodies are read as plain
          // text so they can become the error message.
          if (decompress && response.IsSuccessStatusCode)
          {
            responseContent = await DecompressStream(await response.Content.ReadAsStreamAsync());
          }
          else
          {
            responseContent = await response.Content.ReadAsStringAsync();
          }
          
          if (response.IsSuccessStatusCode)
          {
            if (_logResponses)
              PromiseExtensions.Logger.Info($"Response {ResponseCode}: {responseContent}");
            Complete(responseContent);
          }
          else
          {
            // An empty or whitespace body falls back to the reason phrase, so a 404 with no body
            // fails with the server's reason text.
            var error = string.IsNullOrWhiteSpace(responseContent) ? response.ReasonPhrase : responseContent;
            SetError(new Error(ResponseCode, error), ErrorSource.Unknown);
          }
        }
      }
      catch (Exception e)
      {
        // Network failures, client timeouts and decompression errors end here with code -1 instead
        // of the status code.
        SetError(new Error(-1, default, e), ErrorSource.Unknown);
      }
    }

    /// <summary>
    /// Reads the whole gzip stream as text; StreamReader detects a byte order mark and otherwise
    /// assumes UTF-8.
    /// </summary>
    private static async Task<string> DecompressStream(Stream stream)
    {
      using (var gzipStream = new GZipStream(stream, CompressionMode.Decompress))
      using (var reader = new StreamReader(gzipStream))
      {
        return await reader.ReadToEndAsync();
      }
    }

    private static void AddHeaders(HttpRequestMessage message, Dictionary<string, string> header)
    {
      // Entries whose value is null, empty or whitespace are skipped; the rest go to the request
      // headers, not the content headers.
      foreach (var h in header)
        if (!string.IsNullOrWhiteSpace(h.Value))
          message.Headers.Add(h.Key, h.Value);
    }

    private static void LogRequest(HttpRequestMessage request, string body = null)
    {
      // Logs the method, URL, request and content headers, then the body; GET passes no body, so
      // nothing follows the headers.
      if (_logRequests)
        PromiseExtensions.Logger.Info($"{request.Method} {request.RequestUri}:\n" +
                    $"{request.Headers}{request.Content?.Headers}{body}");
    }

    public WebPromise WithLogging()
    {
      // The factory has already logged this request or not, so turning logging on here affects
      // this promise's response and any request made before it settles. Logging is switched off
      // again globally once this promise settles.
      _logRequests = true;
      _logResponses = true;
      this.Then((Promise<string> _) => { _logRequests = false; _logResponses = false; });
      return this;
    }
  }
}
