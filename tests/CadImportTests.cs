using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;
using ZalsaNia.Kernel.Automating;
using static Catalogue;

/// <summary>
/// Runs the CadImport start as the hosting program would: a process with %cad_file% set.
/// </summary>
public class CadImportTests
{
    static int RunCadImport(StandIn standIn, string cadFile)
    {
        var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CadImport.exe") + "\" " + standIn.Port + " " + standIn.ClientPort)
        {
            UseShellExecute = false,
        };
        start.EnvironmentVariables["cad_file"] = cadFile;
        using (var process = Process.Start(start))
        {
            // A run longer than 120 s fails the test rather than hanging it.
            Assert.True(process.WaitForExit(120000));
            return process.ExitCode;
        }
    }

    static void AssertImportedAndOpened(StandIn standIn, string options)
    {
        ZalsaNiaHost.Connect();
        // Single requires that the import made exactly one document in the first project.
        ZalsaNiaHost.Pdm.GetConstituents(ZalsaNiaHost.Pdm.GetProjects(true, false).First(), out _, out var documents);
        var document = ZalsaNiaHost.Documents.GetDocument(documents.Single());
        Assert.Equal("part", ZalsaNiaHost.Pdm.GetName(documents.Single()));
        Assert.Equal(new[] { "Base", "Pin" }, Elements(document, "ShapeEntity").Select(ZalsaNiaHost.Elements.GetName).OrderBy(n => n));
        // The importer found by ".stp" is 1; from 7.7 on the import is asked with index 0.
        Assert.Contains("import asked with index 0", standIn.Journal);
        Assert.Contains("imported part.stp into " + document.PdmDocumentId + " with importer 1 (Step)" + options, standIn.Journal);
        Assert.Contains("opened " + document.PdmDocumentId, standIn.Journal);
    }

    [Fact]
    public void ImportsWithOptionsAndPmiOnA718Host()
    {
        var step = Step(Path.Combine(NewFolder(), "part.stp"), ("Base", 0, 0, 255, "Parts"), ("Pin", 255, 255, 0, "Parts"));
        using (var standIn = new StandIn())
        {
            Assert.Equal(1, RunCadImport(standIn, step));
            AssertImportedAndOpened(standIn, " options TRANSLATES_ASSEMBLY=True,LINEAR_TOLERANCE=1E-05,IMPORTS_PMI=True");
        }
    }

    [Fact]
    public void ImportsWithoutOptionsOnA716Host()
    {
        var step = Step(Path.Combine(NewFolder(), "part.stp"), ("Base", 0, 0, 255, "Parts"), ("Pin", 255, 255, 0, "Parts"));
        using (var standIn = new StandIn("7.16.0.0"))
        {
            Assert.Equal(1, RunCadImport(standIn, step));
            // The journal line must end right after the importer name, so no options were passed
            // to this host.
            AssertImportedAndOpened(standIn, "\n");
        }
    }
}
