/*
 * Plain holder for the host, port, client version, session, player and policy callback used to
 * open a connection.
 */
using System;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
    public class FDCConnectionParams
    {
        public string Host;
        public int Port;
        public string ClientVersion;
        public string SessionTicket;
        public string PlayerId;
        public bool IsDebugAccount;
        public Func<bool> AcceptsPolicy;
    }
}
