using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;
using ZalsaNia.Kernel.Automating;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the stand-in for the CAD application as a child process on a free loopback port, points
/// the library at it and reads its journal; ends it by its id when disposed.
/// </summary>
sealed class StandIn : IDisposable
{
    readonly Process process;
    readonly StringBuilder journal = new StringBuilder();

    public int Port { get; } = FreePort();
    public int ClientPort { get; } = FreePort();

    /// <summary>
    /// With functions, the stand-in runs from a folder of its own whose function library holds
    /// only those lines.
    /// </summary>
    public StandIn(string version = null, string functions = null)
    {
        var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ZalsaNia.exe");
        if (functions != null)
        {
            var folder = Catalogue.NewFolder();
            foreach (var file in new[] { "ZalsaNia.exe", "ZalsaNia.Kernel.Automating.dll" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), Path.Combine(folder, file));
            File.WriteAllText(Path.Combine(folder, "functions.txt"), functions);
            exe = Path.Combine(folder, "ZalsaNia.exe");
        }
        process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + Port + (version == null ? "" : " --version " + version))
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
        });
        process.OutputDataReceived += (sender, e) => { lock (journal) journal.AppendLine(e.Data); };
        process.BeginOutputReadLine();
        Assert.True(WaitFor("listening on port"), "the stand-in did not start");
        ZalsaNiaHost.DefineConnection("localhost", Port, "localhost", ClientPort);
    }

    public int Id => process.Id;

    public string Journal
    {
        get { lock (journal) return journal.ToString(); }
    }

    /// <summary>
    /// The journal is read as the stand-in writes it: waits up to 20 s for a line holding the text.
    /// </summary>
    public bool WaitFor(string text)
    {
        for (int i = 0; i < 200 && !Journal.Contains(text); i++)
            Thread.Sleep(100);
        return Journal.Contains(text);
    }

    public static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    public void Dispose()
    {
        if (ZalsaNiaHost.IsConnected)
            ZalsaNiaHost.Disconnect();
        if (!process.HasExited)
            Process.GetProcessById(process.Id).Kill();
        process.WaitForExit();
    }
}
