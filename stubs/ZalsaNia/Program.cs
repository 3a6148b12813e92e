// Stand-in for the CAD application: `mono ZalsaNia.exe PORT [--version 7.18.400.0]` serves the
// operations that the project's code calls at the addresses that its HostChannel builds,
// net.tcp://localhost:PORT/ZalsaNia/Tcp.<full interface name>, until the process is ended.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;
using ZalsaNia.Kernel.Automating;
using ZalsaNia.Kernel.Automating.Exceptions;

namespace ZalsaNia.StandIn
{
    static class Program
    {
        static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            int versionAt = Array.IndexOf(args, "--version");
            int version = ZalsaNiaHost.ParseVersion(versionAt > 0 ? args[versionAt + 1] : "7.18.400.0");
            var application = new CadApplication(version, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "functions.txt"));

            var inner = new TcpListener(IPAddress.Loopback, 0);
            inner.Start();
            int innerPort = ((IPEndPoint)inner.LocalEndpoint).Port;
            inner.Stop();

            var host = new ServiceHost(application);
            var binding = new NetTcpBinding();
            binding.ReaderQuotas.MaxStringContentLength = 10485760;
            binding.MaxReceivedMessageSize = 10485760L;
            binding.ReceiveTimeout = new TimeSpan(5, 0, 0, 0);
            foreach (var contract in new[] { "IApplication", "IPdm", "IDocuments", "IElements", "IEntities", "IParameters", "IGeometries2D", "IGeometries3D", "IShapes", "ISketches2D", "ILayers" })
            {
                var path = "/ZalsaNia/Tcp.ZalsaNia.Kernel.Automating." + contract;
                host.AddServiceEndpoint("ZalsaNia.StandIn." + contract, binding, "net.tcp://localhost:" + port + path, new Uri("net.tcp://127.0.0.1:" + innerPort + path));
            }
            host.Open();
            // Mono applies the service's behaviours before it makes the channel dispatchers, so
            // ExceptionMappingBehavior finds none then; applied again now, it gives each its mapper.
            ((IServiceBehavior)new ExceptionMappingBehaviorAttribute()).ApplyDispatchBehavior(host.Description, host);
            Relay(port, innerPort);
            Console.WriteLine("listening on port " + port + ", version " + version);
            Thread.Sleep(Timeout.Infinite);
        }

        // Mono's net.tcp listener reads the start of each connection before it takes the next
        // one, while the library connects each channel when it creates it and speaks on it only
        // at its first call. So the stand-in takes the connections on PORT itself and hands each
        // to the listener once its client speaks. Mono's listener can drop a connection that comes
        // while an earlier client's channels close, leaving it unread; so a hand-off that gets no
        // answer within 5 s is handed on again, on a new connection with the same first bytes.
        static void Relay(int inPort, int inInnerPort)
        {
            var listener = new TcpListener(IPAddress.Loopback, inPort);
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    var client = listener.AcceptTcpClient();
                    new Thread(() => Pipe(client, inInnerPort)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        static void Pipe(TcpClient inClient, int inInnerPort)
        {
            try
            {
                var buffer = new byte[65536];
                int count = inClient.GetStream().Read(buffer, 0, buffer.Length);
                if (count > 0)
                {
                    TcpClient server;
                    inClient.NoDelay = true;
                    while (true)
                    {
                        server = new TcpClient { NoDelay = true };
                        server.Connect(IPAddress.Loopback, inInnerPort);
                        server.GetStream().Write(buffer, 0, count);
                        if (server.Client.Poll(5000000, SelectMode.SelectRead))
                            break;
                        server.Close();
                    }
                    new Thread(() => Copy(server, inClient)) { IsBackground = true }.Start();
                    Copy(inClient, server);
                }
            }
            catch (IOException)
            {
            }
            inClient.Close();
        }

        static void Copy(TcpClient inFrom, TcpClient inTo)
        {
            try
            {
                inFrom.GetStream().CopyTo(inTo.GetStream());
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is InvalidOperationException)
            {
            }
            inTo.Close();
        }
    }
}
