using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text.RegularExpressions;
using PelraNia;
using ZalsaNia.Kernel.Automating;

/// <summary>
/// Makes the test input: STEP files (solids with a name, a colour and a layer) and tool catalogue
/// ZIPs; and reads back what the CAD application holds.
/// </summary>
static class Catalogue
{
    public static string NewFolder()
    {
        var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        return folder;
    }

    public static string Step(string path, params (string name, byte r, byte g, byte b, string layer)[] solids)
    {
        var data = new List<string>();
        int id = 0;
        foreach (var s in solids)
        {
            int brep = ++id;
            data.Add($"#{brep}=MANIFOLD_SOLID_BREP('{s.name}',#{++id});");
            data.Add($"#{id}=CLOSED_SHELL('',());");
            data.Add(string.Format(CultureInfo.InvariantCulture, "#{0}=COLOUR_RGB('',{1:R},{2:R},{3:R});", ++id, s.r / 255.0, s.g / 255.0, s.b / 255.0));
            data.Add($"#{id + 1}=FILL_AREA_STYLE_COLOUR('',#{id});");
            data.Add($"#{id + 2}=FILL_AREA_STYLE('',(#{id + 1}));");
            data.Add($"#{id + 3}=SURFACE_STYLE_FILL_AREA(#{id + 2});");
            data.Add($"#{id + 4}=SURFACE_SIDE_STYLE('',(#{id + 3}));");
            data.Add($"#{id + 5}=SURFACE_STYLE_USAGE(.BOTH.,#{id + 4});");
            data.Add($"#{id + 6}=PRESENTATION_STYLE_ASSIGNMENT((#{id + 5}));");
            data.Add($"#{id + 7}=STYLED_ITEM('color',(#{id + 6}),#{brep});");
            data.Add($"#{id + 8}=PRESENTATION_LAYER_ASSIGNMENT('{s.layer}','',(#{brep}));");
            id += 8;
        }
        File.WriteAllText(path, "ISO-10303-21;\nHEADER;\nFILE_DESCRIPTION((''),'2;1');\nFILE_SCHEMA(('AUTOMOTIVE_DESIGN'));\nENDSEC;\nDATA;\n"
            + string.Join("\n", data) + "\nENDSEC;\nEND-ISO-10303-21;\n");
        return path;
    }

    /// <summary>
    /// A ZIP holding the catalogue as JSON, as DataContractJsonSerializer(typeof(ToolList)) reads
    /// it, beside the STEP file of each tool (named by its Assigned3DFile).
    /// </summary>
    public static string Zip(ToolList tools, params (string name, byte r, byte g, byte b, string layer)[] solids)
    {
        var folder = NewFolder();
        using (var json = File.Create(Path.Combine(folder, "tools.json")))
            new DataContractJsonSerializer(typeof(ToolList)).WriteObject(json, tools);
        Directory.CreateDirectory(Path.Combine(folder, "models"));
        foreach (var tool in tools.ToolsList.Where(t => t.Assigned3DFile != null))
            Step(Path.Combine(folder, "models", tool.Assigned3DFile), solids);
        var zip = Path.Combine(NewFolder(), "catalogue.zip");
        ZipFile.CreateFromDirectory(folder, zip);
        return zip;
    }

    public static ZalsaNiaTool Tool(string id, string revision, params ZalsaNiaFunction[] functions)
    {
        var tool = new ZalsaNiaTool(id, revision, "Tool " + id, "Designation " + id, "Acme", "AC-" + id, "PN-" + id, "Comment " + id, "Code " + id, id + ".stp", "Cutters\\Drills");
        foreach (var f in functions)
            tool.ToolFunctions.Add(f);
        return tool;
    }

    public static ToolList List(params ZalsaNiaTool[] tools)
    {
        var list = new ToolList("import");
        foreach (var t in tools)
            list.ToolsList.Add(t);
        return list;
    }

    public static ZalsaNiaColorList Colors(params (byte r, byte g, byte b)[] colors)
    {
        var list = new ZalsaNiaColorList();
        foreach (var c in colors)
            list.C.Add(new ZalsaNiaColor { R = c.r, G = c.g, B = c.b });
        return list;
    }

    public static PointIn3D P(double x, double y, double z) => new PointIn3D(x, y, z);
    public static Direction D(double x, double y, double z) => new Direction(x, y, z);
    public static Plane XY => new Plane(P(0, 0, 0), D(1, 0, 0), D(0, 1, 0));
    public static Axis Z => new Axis(P(0, 0, 0), D(0, 0, 1));

    /// <summary>
    /// The tool's document in the library, found by its universal id as the importer finds it.
    /// </summary>
    public static DocumentId Document(string toolId)
    {
        var library = ZalsaNiaHost.Pdm.SearchProjectByName("Telvizo Library").Single();
        return ZalsaNiaHost.Documents.GetDocument(ZalsaNiaHost.Pdm.SearchDocumentByUniversalId(library, "Telvizo", toolId));
    }

    public static List<ElementId> Elements(DocumentId document, string typeEnd)
    {
        return ZalsaNiaHost.Elements.GetElements(document).Where(e => ZalsaNiaHost.Elements.GetTypeFullName(e).EndsWith(typeEnd)).ToList();
    }

    /// <summary>
    /// The definitions that the journal shows set on a publishing ("function/publishing").
    /// </summary>
    public static List<string> Definitions(string journal, string publishing)
    {
        return Regex.Matches(journal, "publishing set \\S+ '" + Regex.Escape(publishing) + "' (.*)").Cast<Match>().Select(m => m.Groups[1].Value.Trim()).ToList();
    }

    /// <summary>
    /// The names of the shapes that the journal shows set on the Shape publishings of a function.
    /// </summary>
    public static List<string> ShapesOf(string journal, DocumentId document, string function)
    {
        return Regex.Matches(journal, "publishing set \\S+ '" + Regex.Escape(function) + "_\\d+/Shape' SmartShape .*?\"id\":(\\d+)").Cast<Match>()
            .Select(m => ZalsaNiaHost.Elements.GetName(new ElementId(document, int.Parse(m.Groups[1].Value)))).OrderBy(n => n).ToList();
    }
}
