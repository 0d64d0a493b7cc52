using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Concurrent;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;

namespace SelbeRel.TcpConnection
{
	public enum TcpConnectionCloseType
	{
		// normally these enum values would be dynamic, but for some reason ElasticSearch wants
		// these to be contigous in the index, so setting explicity
		Abnormal = 1,
		NormalClosure = 2,
		InvalidMessageType = 3,
		SslAuthTimeout = 4,
		InactivityTimeout = 5,
		MsgParseError = 6,
		ClosedByServer = 7, // expected
		ClientSideIdle = 8,
		SocketFailure = 9, // expected, shutting down or connection dropped/aborted for some reason

		// for .net client fatal errors in file descriptors (max descriptors exceeded, etc.):
		// https://docs.microsoft.com/en-us/dotnet/framework/network-programming/network-tracing
		FDFatalError = 10,
	}
}
