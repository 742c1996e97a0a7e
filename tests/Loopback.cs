using System.Net;
using System.Net.Sockets;

// A port on 127.0.0.1 where nothing listens, for the tests' own listeners and for failed connections.
static class Loopback
{
    public static int FreePort()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }
}
