using System;
using ZalsaNia.Kernel.Automating;

/// <summary>
/// Does the hosting program's part: the hosting program has set %cad_file%, creates the import
/// class for the installed version and runs Do().
/// </summary>
static class Program
{
    /// <summary>
    /// Given the CAD application's port and a client port, connects over TCP on this machine.
    /// Returns Do()'s result: 1 when a document was imported and opened, 0 otherwise.
    /// </summary>
    [STAThread]
    static int Main(string[] args)
    {
        if (args.Length >= 2)
        {
            ZalsaNiaHost.DefineConnection("localhost", int.Parse(args[0]), "localhost", int.Parse(args[1]));
        }
        return new CAD_Import_ZalsaNia_7_17().Do();
    }
}
