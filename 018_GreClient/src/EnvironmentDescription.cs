/*
 * Describes one backend environment: front-door host and port, account-system credentials and base
 * URI, platform client ids and other service endpoints. Instances come from JSON through
 * FromJObject, which trims host names, or fall back to the NullEnvironment sentinel, whose fields
 * read "invalid" and whose ports are -1.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

public class EnvironmentDescription
{
    public string name;

    /// <summary>
    /// When the JSON omits them, ecoUri, accountSystemBaseUri and xsollaTransactionType keep these
    /// initializer defaults, because Json.NET builds the object with its constructor first.
    /// </summary>
    public string ecoUri = "https://api.platform-ref.example/eco";
    public string fdHost;
    public int fdPort;
    public string accountSystemId;
    public string accountSystemSecret;
    public string accountSystemBaseUri = "https://api.platform.example/";
    public EnvironmentType accountSystemEnvironment;
    public string epicWASClientId;
    public string epicWASClientSecret;
    public string steamClientId;
    public string steamClientSecret;
    public string xsollaTransactionType = "Production"; 

    public string doorbellUri;
    public HostPlatform HostPlatform;

    public string mdHost;
    public int mdPort;
    public string bikeUri;

    public string GetFullUri()
    {
        // Joins host and port with a colon, e.g. "host" and 9405 give "host:9405"; no scheme is
        // added.
        return string.Format("{0}:{1}", fdHost, fdPort);
    }

    /// <summary>
    /// One shared static instance with public mutable fields, so a write to it is seen by every
    /// user of NullEnvironment.
    /// </summary>
    public static readonly EnvironmentDescription NullEnvironment = new EnvironmentDescription {
        name = "invalid",
        fdHost = "invalid",
        fdPort = -1,
        ecoUri = "invalid",
        accountSystemId = "invalid",
        accountSystemSecret = "invalid",
        accountSystemEnvironment = EnvironmentType.PreProd,
        epicWASClientId = "invalid",
        epicWASClientSecret = "invalid",
        steamClientId = "invalid",
        steamClientSecret = "invalid",
        xsollaTransactionType = "invalid",
        doorbellUri = "invalid",
        HostPlatform = global::HostPlatform.Unknown,
        mdHost = "invalid",
        mdPort = -1
    };

    public static EnvironmentDescription FromJObject(JObject jObject)
    {
        var env = ((JToken)jObject).ToObject<EnvironmentDescription>();

        if (env != null)
        {
            // fdHost is trimmed only when it is non-empty and the port is positive; with port 0 or
            // -1, any surrounding whitespace stays.
            if (!string.IsNullOrEmpty(env.fdHost) && env.fdPort > 0)
            {
                env.fdHost = env.fdHost.Trim();
            }

            // mdHost is trimmed whenever it is non-null, regardless of mdPort.
            if (env.mdHost != null)
            {
                env.mdHost = env.mdHost.Trim();
            }

            return env;
        }

        return null;
    }
}
