// Stand-in for the CAD application: `mono ZalsaNia.exe PORT [--version 7.18.400.0]` serves the
// operations that the project's code calls at the addresses that its HostChannel builds,
// net.tcp://localhost:PORT/ZalsaNia/Tcp.<full interface name>, until the process is ended.
using System;
using System.IO;
using System.ServiceModel;
using System.Threading;
using ZalsaNia.Kernel.Automating;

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

            var host = new ServiceHost(application, new Uri("net.tcp://localhost:" + port + "/ZalsaNia"));
            var binding = new NetTcpBinding();
            binding.ReaderQuotas.MaxStringContentLength = 10485760;
            binding.MaxReceivedMessageSize = 10485760L;
            binding.ReceiveTimeout = new TimeSpan(5, 0, 0, 0);
            foreach (var contract in new[] { "IApplication", "IPdm", "IDocuments", "IElements", "IEntities", "IParameters", "IGeometries2D", "IGeometries3D", "IShapes", "ISketches2D", "ILayers" })
            {
                host.AddServiceEndpoint("ZalsaNia.StandIn." + contract, binding, "Tcp.ZalsaNia.Kernel.Automating." + contract);
            }
            host.Open();
            Console.WriteLine("listening on port " + port + ", version " + version);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
