using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using PelraNia;
using Xunit;
using ZalsaNia.Kernel.Automating;
using static Catalogue;

public class ToolImporterTests
{
    /// <summary>
    /// Solid table used by most tests: each entry is a name, an RGB colour and, as the layer
    /// selector results show, a layer. Edge and Tip share red, so colour alone picks both, and only
    /// Body differs.
    /// </summary>
    static readonly (string, byte, byte, byte, string)[] Solids =
    {
        ("Body", 10, 20, 30, "Holder"),
        ("Edge", 255, 0, 0, "Cutting"),
        ("Tip", 255, 0, 0, "Tip"),
    };

    /// <summary>
    /// Twist drill whose values make the conversions visible in the journal: lengths 8 and 40, a 90
    /// degree angle, a true flag and an integer.
    /// </summary>
    static TwistDrill Drill() => new TwistDrill
    {
        TipAngle = new Angle(90), CuttingDiameter = new Length(8), DepthDrilling = new Length(40),
        LeftHand = new BooleanValue(true), NumberOfToolTeeth = new IntegerValue(2),
    };

    [Fact]
    public void ImportsANewToolIntoTheLibrary()
    {
        var square = new ProfileByEntities(XY, P(0, 0, 0), D(1, 0, 0));
        // Four lines around a 10 by 5 rectangle, each starting where the previous one ends, so the
        // sketch closes into one profile with four fixed vertices.
        foreach (var (x1, y1, x2, y2) in new[] { (0, 0, 10, 0), (10, 0, 10, 5), (10, 5, 0, 5), (0, 5, 0, 0) })
            square.E.Add(new Line(new PointIn2D(x1, y1), new PointIn2D(x2, y2)));
        var zip = Zip(List(Tool("T1", "A", Drill(), new CuttingShape(new ShapesByColor(Colors((255, 0, 0)))), new CuttingRevolutionShape { RevolutionSection = square })), Solids);

        using (var standIn = new StandIn())
        {
            // An empty return means no tool reported an error. The import runs before the test
            // connects; the test connects only afterwards, to read the library back.
            Assert.Equal("", new ToolImporter().ImportFile(zip, false));

            ZalsaNiaHost.Connect();
            // The tool lands under the library project, in Cutters and then Drills, and each level
            // must hold exactly one entry.
            var library = ZalsaNiaHost.Pdm.SearchProjectByName("Telvizo Library").Single();
            ZalsaNiaHost.Pdm.GetConstituents(library, out var folders, out _);
            Assert.Equal("Cutters", ZalsaNiaHost.Pdm.GetName(folders.Single()));
            ZalsaNiaHost.Pdm.GetConstituents(folders.Single(), out var subFolders, out _);
            Assert.Equal("Drills", ZalsaNiaHost.Pdm.GetName(subFolders.Single()));
            ZalsaNiaHost.Pdm.GetConstituents(subFolders.Single(), out _, out var documents);
            var document = Document("T1");
            Assert.Equal(document.PdmDocumentId, documents.Single().Id);
            Assert.Equal("Tool T1", ZalsaNiaHost.Pdm.GetName(documents.Single()));

            var texts = ZalsaNiaHost.Parameters.GetParameters(document).ToDictionary(p => ZalsaNiaHost.Elements.GetName(p), p => ZalsaNiaHost.Parameters.GetTextValue(p));
            Assert.Equal("A", texts["Tool_Revision"]);
            Assert.Equal("Acme", texts["Manufacturer"]);
            Assert.Equal("AC-T1", texts["Manufacturer Part Number"]);
            Assert.Equal("PN-T1", texts["Part Number"]);
            Assert.Equal("Designation T1", texts["Description"]);
            Assert.Equal("Code T1", texts["Code"]);
            Assert.Equal("Comment T1", texts["Comment"]);
            // All three solids become shape entities, whatever the cutting shape selects.
            Assert.Equal(new[] { "Body", "Edge", "Tip" }, Elements(document, "ShapeEntity").Select(ZalsaNiaHost.Elements.GetName).OrderBy(n => n));

            var journal = standIn.Journal;
            // Values reach the application in SI units: the 8 mm diameter appears as 0.008, and
            // the 90 degree tip angle as π/2. The angle is formatted round-trip and
            // culture-invariant so it matches the journal text exactly.
            Assert.Contains("\"UnitType\":3,\"Value\":0.008}", Definitions(journal, "TwistDrill 1/Cutting Diameter").Single());
            Assert.Contains("\"UnitType\":2,\"Value\":" + (Math.PI / 2).ToString("R", CultureInfo.InvariantCulture) + "}", Definitions(journal, "TwistDrill 1/Tip Angle").Single());
            Assert.Contains("\"Value\":true", Definitions(journal, "TwistDrill 1/Left Hand").Single());
            Assert.Contains("\"Value\":2", Definitions(journal, "TwistDrill 1/Number Of Tool Teeth").Single());
            // Functions are numbered in tool order: the drill is 1, the cutting shape 2 and the
            // revolution 3. Only the red solids, Edge and Tip, feed the cutting shape.
            Assert.Equal(new[] { "Edge", "Tip" }, ShapesOf(journal, document, "CuttingShape 2"));
            Assert.Contains("SmartSection3D", Definitions(journal, "CuttingRevolutionShape 3_1/Revolution Section").Single());
            // This is the report for the rectangle's sketch. The document is then checked in and
            // its life cycle is set to Validated.
            Assert.Contains("ended: 4 vertices (4 fixed), 4 segments, 1 profiles (1 closed), 0 silhouettes", journal);
            Assert.Contains("checked in " + document.PdmDocumentId, journal);
            Assert.Contains("life cycle of " + document.PdmDocumentId + " set to Validated", journal);
        }
    }

    [Fact]
    public void ReimportsOnlyANewRevisionOrWhenForcedAndReplacesTheEarlierElements()
    {
        var shape = new CuttingShape(new ShapesByName("Edge"));
        using (var standIn = new StandIn())
        {
            var importer = new ToolImporter();
            importer.ImportFile(Zip(List(Tool("T1", "A", Drill(), shape)), Solids), false);
            // The second import has the same revision A and no force, and it leaves a single
            // diameter definition, so it was skipped.
            importer.ImportFile(Zip(List(Tool("T1", "A", Drill(), shape)), Solids), false);
            Assert.Single(Definitions(standIn.Journal, "TwistDrill 1/Cutting Diameter"));

            importer.ImportFile(Zip(List(Tool("T1", "A", Drill(), shape)), Solids), true);
            importer.ImportFile(Zip(List(Tool("T1", "B", Drill(), shape)), Solids), false);
            // Forcing revision A and then importing revision B each write once more, giving three
            // definitions in all.
            Assert.Equal(3, Definitions(standIn.Journal, "TwistDrill 1/Cutting Diameter").Count);

            ZalsaNiaHost.Connect();
            var document = Document("T1");
            // After three imports the document still holds three shapes, two function creations
            // and seven parameters. So each import replaced the earlier elements rather than
            // adding to them.
            Assert.Equal(3, Elements(document, "ShapeEntity").Count);
            Assert.Equal(2, Elements(document, "ProvidedFunctionCreation").Count);
            var parameters = ZalsaNiaHost.Parameters.GetParameters(document);
            Assert.Equal(7, parameters.Count);
            Assert.Equal("B", ZalsaNiaHost.Parameters.GetTextValue(parameters.Single(p => ZalsaNiaHost.Elements.GetName(p) == "Tool_Revision")));
        }
    }

    [Fact]
    public void ReturnsTheToolsErrorMessagesAndStillImportsThem()
    {
        var bad = Tool("T2", "A", Drill());
        bad.ErrorMessage = "T2 has no holder";
        using (var standIn = new StandIn())
        {
            // Each error message is returned after a line break. T1 has none, so the result is
            // only T2's line, and T2 is still imported.
            Assert.Equal("\r\nT2 has no holder", new ToolImporter().ImportFile(Zip(List(Tool("T1", "A", Drill()), bad), Solids), false));
            ZalsaNiaHost.Connect();
            Assert.False(Document("T1").IsEmpty);
            Assert.False(Document("T2").IsEmpty);
        }
    }

    [Fact]
    public void ReplacesColoursByTheRulesInOrderAndSkipsARuleThatDoesNotMatch()
    {
        // The settings class is reached by reflection through its static Default property. The
        // finally block empties ColorReplace so later tests see no rules.
        var settings = (ApplicationSettingsBase)typeof(ToolImporter).Assembly.GetType("PelraNia.Properties.Settings").GetProperty("Default").GetValue(null);
        settings["ColorReplace"] = new StringCollection { "1;2;3-4;5;6", "4;5;6-7;8;9", "10;20;30 to 40;50;60" };
        try
        {
            using (var standIn = new StandIn())
            {
                // Body at 1,2,3 becomes 4,5,6 by the first rule and then 7,8,9 by the second, so
                // each rule applies to the result of the earlier ones. The third rule, written
                // with ' to ' instead of a dash, leaves Holder at 10,20,30.
                new ToolImporter().ImportFile(Zip(List(Tool("T1", "A", Drill())), ("Body", 1, 2, 3, "L"), ("Holder", 10, 20, 30, "L")), false);
                ZalsaNiaHost.Connect();
                var shapes = Elements(Document("T1"), "ShapeEntity").ToDictionary(ZalsaNiaHost.Elements.GetName, ZalsaNiaHost.Elements.GetColor);
                Assert.Equal(new Color(7, 8, 9), shapes["Body"]);
                Assert.Equal(new Color(10, 20, 30), shapes["Holder"]);
            }
        }
        finally
        {
            settings["ColorReplace"] = new StringCollection();
        }
    }

    [Fact]
    public void SelectorsPickTheShapesByColourNameAndLayerAndTheirCombinations()
    {
        // This selector also lists blue, which no solid has, so it selects only Edge and Tip.
        var red = new ShapesByColor(Colors((255, 0, 0), (0, 0, 255)));
        var tool = Tool("T1", "A",
            new CuttingShape(red),
            new CuttingShape(new ShapesByName("Body")),
            new CuttingShape(new ShapesByLayer("Cutting")),
            new CuttingShape(new AndSelector(red, new ShapesByLayer("Tip"))),
            new CuttingShape(new OrSelector(new ShapesByName("Body"), new ShapesByLayer("Tip"))),
            new CuttingShape(new NotSelector(red)));
        using (var standIn = new StandIn())
        {
            new ToolImporter().ImportFile(Zip(List(tool), Solids), false);
            ZalsaNiaHost.Connect();
            var document = Document("T1");
            var journal = standIn.Journal;
            // Body is on layer Holder, Edge on Cutting and Tip on Tip. So And keeps only Tip, Or
            // gives Body and Tip, and Not red leaves Body.
            Assert.Equal(new[] { "Edge", "Tip" }, ShapesOf(journal, document, "CuttingShape 1"));
            Assert.Equal(new[] { "Body" }, ShapesOf(journal, document, "CuttingShape 2"));
            Assert.Equal(new[] { "Edge" }, ShapesOf(journal, document, "CuttingShape 3"));
            Assert.Equal(new[] { "Tip" }, ShapesOf(journal, document, "CuttingShape 4"));
            Assert.Equal(new[] { "Body", "Tip" }, ShapesOf(journal, document, "CuttingShape 5"));
            Assert.Equal(new[] { "Body" }, ShapesOf(journal, document, "CuttingShape 6"));
        }
    }

    [Fact]
    public void TurnsTheObsoleteRevolutionIntoSilhouettesThatASpecialMillWithoutProfileBorrows()
    {
        // The obsolete revolution by shape and axis selects Edge and Tip by colour. The special
        // mill has no revolution profile of its own.
        var tool = Tool("T1", "A",
            new CuttingRevolutionByShapeAndAxis(Z, XY, new ShapesByColor(Colors((255, 0, 0)))),
            new SpecialMill { MaximumRampAngle = new Angle(5) });
        using (var standIn = new StandIn())
        {
            new ToolImporter().ImportFile(Zip(List(tool), Solids), false);
            var journal = standIn.Journal;
            // The revolution yields one section per selected solid: 1_1 and 1_2, and no third. The
            // mill's Revolution Profile is also given a section.
            Assert.Single(Definitions(journal, "CuttingRevolutionShape 1_1/Revolution Section"));
            Assert.Single(Definitions(journal, "CuttingRevolutionShape 1_2/Revolution Section"));
            Assert.Empty(Definitions(journal, "CuttingRevolutionShape 1_3/Revolution Section"));
            Assert.Contains("SmartSection3D", Definitions(journal, "SpecialMill 2/Revolution Profile").Single());
            // Edge and Tip are each revolved twice, giving four sketches that each hold one
            // silhouette and no profile.
            Assert.Equal(2, Regex.Matches(journal, "revolved silhouette of \\S+ 'Edge'").Count);
            Assert.Equal(2, Regex.Matches(journal, "revolved silhouette of \\S+ 'Tip'").Count);
            Assert.Equal(4, Regex.Matches(journal, "0 profiles \\(0 closed\\), 1 silhouettes").Count);
        }
    }

    [Fact]
    public void FailsOnAFunctionThatTheInstallationDoesNotHave()
    {
        using (var standIn = new StandIn(functions: "$ZalsaNia.Cam.NC.Functions|CuttingShape|Shape"))
        {
            var e = Assert.Throws<FunctionNotFoundException>(() => new ToolImporter().ImportFile(Zip(List(Tool("T1", "A", Drill())), Solids), false));
            Assert.Equal("$ZalsaNia.Cam.NC.Functions.Tools.Cutters.Drills.TwistDrill", e.Message);
        }
    }
}
