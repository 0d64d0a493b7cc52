using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Concurrent;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;

namespace SelbeRel.TcpConnection
{
	public enum TcpConnectState
	{
		// skipping 0 because it's the default value always, so in the log it makes initial
		// null/nothing entries look like they were 0, when really they were uninitialized
		Disconnected = 1,
		Connecting = 2,
		AuthenticatingSSL = 3,
		Connected = 4
	}
}
