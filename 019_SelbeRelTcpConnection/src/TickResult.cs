using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Concurrent;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;

namespace SelbeRel.TcpConnection
{
	/// <summary>
	/// Run uses this value to decide its next step; any value not listed here ends the loop as an
	/// error.
	/// </summary>
	public enum TickResult
	{
		// connection is closed and all resources are disposed
		Stop = 1,
		// there is something to do right now
		MoreWork = 2,
		// nothing to do, wait for something else to wake us up
		Idle = 3
	}
}
