/*
 * Imports tool definitions from a zip archive into a PDM library. ImportFile extracts the archive
 * to a temporary folder and reads the first JSON file found as a ToolList. Once connected to the
 * host, it finds or creates the library project and picks an importer whose name contains "Step".
 * Each tool then goes to ImportTool, which finds or creates its library document and checks a
 * stored revision parameter to decide whether to rebuild it. ImportToolIntoDocument does the
 * rebuild: it removes listed element types, includes the 3D file, writes attributes and functions,
 * recolours, saves and checks in.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text.RegularExpressions;
using ZalsaNia.Cad.Design.Automating;
using ZalsaNia.Kernel.Automating;

namespace PelraNia
{
    public class ToolImporter
    {
        /// <summary>
        /// Matches a replacement rule of two RGB triples, source then target, such as
        /// "255;0;0-0;0;255", which recolours red elements blue. The pattern is not anchored, so
        /// text around a rule is ignored.
        /// </summary>
        private static readonly Regex colorRule = new("(\\d+);(\\d+);(\\d+)-(\\d+);(\\d+);(\\d+)");
        private const string ToolRevisionParameterName = "Tool_Revision";
        private const string UniversalIdDomainName = "Telvizo";
        /// <summary>
        /// Library project used for lookups and new documents. It starts empty and is set by
        /// ImportFile before any ImportTool call, so ImportTool depends on that order.
        /// </summary>
        private PdmObjectId telvizoLibrary = PdmObjectId.Empty;
        /// <summary>
        /// Translator options passed unchanged to IncludeWithOptions for every 3D include; every
        /// key and value is a string.
        /// </summary>
        private readonly List<KeyValue> importerOptions;
        /// <summary>
        /// Full type names of elements removed from a tool document before its model is included;
        /// the set ignores duplicate names.
        /// </summary>
        private readonly SortedSet<string> typesToDelete;

        public ToolImporter()
        {
            importerOptions = new(13) {
                new KeyValue { Key = "TRANSLATES_ASSEMBLY", Value = "True" },
                new KeyValue { Key = "TRANSLATES_ATTRIBUTES", Value = "True" },
                new KeyValue { Key = "SIMPLIFIES_GEOMETRY", Value = "True" },
                new KeyValue { Key = "SEWS_SHEETS", Value = "False" },
                new KeyValue { Key = "LINEAR_TOLERANCE", Value = "1E-05" },
                new KeyValue { Key = "BODY_DOCUMENT_EXTENSION", Value = ".TopPrt" },
                new KeyValue { Key = "ASSEMBLY_DOCUMENT_EXTENSION", Value = ".TopPrt" },
                new KeyValue { Key = "TRANSLATES_FREE_CURVES", Value = "True" },
                new KeyValue { Key = "TRANSLATES_FREE_SURFACES", Value = "True" },
                new KeyValue { Key = "TRANSLATES_HIDDEN_ENTITIES", Value = "False" },
                new KeyValue { Key = "IMPORTS_PMI", Value = "False" },
                new KeyValue { Key = "TRANSLATES_MATERIAL", Value = "False" },
                new KeyValue { Key = "IS_TRANSLATOR_SILENT", Value = "True" }};
            typesToDelete = new SortedSet<string> {
                "ZalsaNia.Kernel.DB.D3.Sketches.Planar.PlanarSketchEntity", 
                "ZalsaNia.Kernel.DB.Parameters.GunParameterEntity", 
                "ZalsaNia.Kernel.DB.Parameters.TextParameterEntity", 
                "ZalsaNia.Kernel.DB.Functions.ProvidedFunctionCreation", 
                "ZalsaNia.Kernel.DB.D3.Shapes.ShapeEntity"
            };
        }

        /// <summary>
        /// Writes the tool's identity into the document. It sets the name and the universal id
        /// under the fixed domain, which ImportTool later searches on. It fills the manufacturer,
        /// part number, description, code and comment parameters. It also creates a text parameter
        /// holding the revision and names it so ImportTool can find it again.
        /// </summary>
        static void AssignAttributes(DocumentId inDoc, ZalsaNiaTool tool)
        {
            ZalsaNiaHost.Documents.SetName(inDoc, tool.Name);
            ZalsaNiaHost.Documents.SetUniversalId(inDoc, UniversalIdDomainName, tool.ToolId);
            ZalsaNiaHost.Parameters.SetTextValue(ZalsaNiaHost.Parameters.GetManufacturerPartNumberParameter(inDoc), tool.ManufacturerDesignation);
            ZalsaNiaHost.Parameters.SetTextValue(ZalsaNiaHost.Parameters.GetManufacturerParameter(inDoc), tool.Manufacturer);
            ZalsaNiaHost.Parameters.SetTextValue(ZalsaNiaHost.Parameters.GetPartNumberParameter(inDoc), tool.PartNumber);
            ZalsaNiaHost.Parameters.SetTextValue(ZalsaNiaHost.Parameters.GetDescriptionParameter(inDoc), tool.Designation);
            ZalsaNiaHost.Parameters.SetTextValue(ZalsaNiaHost.Parameters.GetCodeParameter(inDoc), tool.Code);
            ZalsaNiaHost.Parameters.SetTextValue(ZalsaNiaHost.Parameters.GetCommentParameter(inDoc), tool.Comment);
            ElementId revision = ZalsaNiaHost.Parameters.CreateTextParameter(inDoc, tool.Revision);
            ZalsaNiaHost.Elements.SetName(revision, ToolRevisionParameterName);
        }

        /// <summary>
        /// Rebuilds one tool document, but only when the tool names a 3D file and a path ending
        /// with that name exists under tmpDir; otherwise the document is never opened. It is saved,
        /// checked in and set to Validated only on the success path, and a refused modification
        /// closes it unsaved.
        /// </summary>
        void ImportToolIntoDocument(PdmObjectId existingTool, DocumentId inDoc, ZalsaNiaTool tool, string tmpDir, int stepImporter)
        {
            if (!string.IsNullOrEmpty(tool.Assigned3DFile))
            {
                // Matches by path suffix across all subfolders and takes the first hit in
                // enumeration order.
                var path3d = Directory.EnumerateFiles(tmpDir, "*.*", SearchOption.AllDirectories).FirstOrDefault(str => str.EndsWith(tool.Assigned3DFile));
                if (path3d != null)
                {
                    ZalsaNiaHost.Documents.Open(ref inDoc);

                    // All edits happen inside one modification, and EndModification is called on
                    // both the error path and the success path below.
                    if (ZalsaNiaHost.Application.StartModification("AssigningAttrsAndFunctions", true))
                    {
                        ZalsaNiaHost.Documents.EnsureIsDirty(ref inDoc);

                        // delete excess (created) elements
                        ZalsaNiaHost.Elements.DeleteSeveral(ZalsaNiaHost.Elements.GetElements(inDoc)
                            .Where(elt => ZalsaNiaHost.Elements.IsDeletable(elt) && typesToDelete.Contains(ZalsaNiaHost.Elements.GetTypeFullName(elt))).ToList()
                        );

                        // import 3d model
                        ZalsaNiaHost.Documents.IncludeWithOptions(stepImporter, importerOptions, path3d, inDoc, out var warnings, out var errors);
                        // An unreadable model leaves the document unsaved and not checked in, so
                        // the tool is imported again next time.
                        if (errors.Count > 0)
                        {
                            ZalsaNiaHost.Application.EndModification(false, false);
                            ZalsaNiaHost.Documents.Close(inDoc, false, false);
                            throw new InvalidDataException("Unable to import " + tool.Assigned3DFile + ".");
                        }

                        // now assign attributes
                        AssignAttributes(inDoc, tool);

                        // assign functions
                        int i = 1;
                        // Only the first old-style revolution function is kept aside, so
                        // ProcessObsolete can hand its profile to a special mill that has none.
                        var cuttingRevShape = tool.ToolFunctions.OfType<CuttingRevolutionByShapeAndAxis>().FirstOrDefault();
                        // Functions are converted and implemented in list order with a running
                        // number starting at 1, so the first function gets 1 and the second gets
                        // 2.
                        foreach (var f in tool.ToolFunctions.Select(fun => ProcessObsolete(fun, cuttingRevShape)))
                        {
                            FillPublishing.ImplementFunction(f, inDoc, i++);
                        }
                        // Recolouring runs after the functions are implemented, inside the same
                        // modification, so it checks every coloured element present by then.
                        ReplaceColors(inDoc);
                        ZalsaNiaHost.Application.EndModification(true, true);

                        // The document is saved and closed before the PDM check-in and the
                        // life-cycle change.
                        ZalsaNiaHost.Documents.Save(inDoc);
                        ZalsaNiaHost.Documents.Close(inDoc, false, false);
                        ZalsaNiaHost.Pdm.CheckIn(existingTool, true); // force check in
                        ZalsaNiaHost.Pdm.SetLifeCycleMainState(existingTool, PdmLifeCycleMainState.Validated);
                    }
                    else
                    {
                        ZalsaNiaHost.Documents.Close(inDoc, false, false);
                    }
                }
            }
        }

        /// <summary>
        /// Applies each ColorReplace setting in order and skips entries that are null or don't
        /// match the pattern. Rules chain: with "1;1;1-2;2;2" followed by "2;2;2-3;3;3", an element
        /// of 1;1;1 ends as 3;3;3. A component above 255 makes byte.Parse throw an
        /// OverflowException.
        /// </summary>
        private static void ReplaceColors(DocumentId inDoc)
        {
            foreach (var replace in Properties.Settings.Default.ColorReplace)
            {
                if (replace != null)
                {
                    var match = colorRule.Match(replace);
                    if (match.Success)
                    {
                        var sourceColor = new Color(byte.Parse(match.Groups[1].Value), byte.Parse(match.Groups[2].Value), byte.Parse(match.Groups[3].Value));
                        Color targetColor = new(byte.Parse(match.Groups[4].Value), byte.Parse(match.Groups[5].Value), byte.Parse(match.Groups[6].Value));
                        // Only elements that have a colour equal to the source colour are changed.
                        foreach (ElementId elt in ZalsaNiaHost.Elements.GetElements(inDoc)
                            .Where(shape => ZalsaNiaHost.Elements.HasColor(shape) && ZalsaNiaHost.Elements.GetColor(shape) == sourceColor))
                        {
                            ZalsaNiaHost.Elements.SetColor(elt, targetColor);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Walks a backslash-separated path down from the library root, creates any missing folder
        /// and returns the last one reached. For "Mills\Ball" it looks for Mills under the library
        /// and creates it if absent, then does the same for Ball inside Mills. If two subfolders
        /// share a name, the last one listed wins. An empty or null path returns the library
        /// itself.
        /// </summary>
        private static PdmObjectId FindFolderInLib(PdmObjectId libid, string path)
        {
            PdmObjectId ret = libid;
            if (!string.IsNullOrEmpty(path))
            {
                foreach (var name in path.Split('\\'))
                {
                    // Only the folder list is used; the second output is discarded.
                    ZalsaNiaHost.Pdm.GetConstituents(ret, out var folders, out var _);
                    bool found = false;
                    foreach (var folderId in folders)
                    {
                        if (ZalsaNiaHost.Pdm.GetName(folderId) == name)
                        {
                            ret = folderId;
                            found = true;
                        }
                    }
                    if (!found)
                    {
                        ret = ZalsaNiaHost.Pdm.CreateFolder(ret, name);
                    }
                }

                return ret;
            }

            return libid;
        }

        /// <summary>
        /// Finds the tool's document by its universal id, or creates a new one in the folder given
        /// by PathInLibrary. It then imports in three cases: no revision parameter exists, the
        /// stored revision differs from tool.Revision (for example "B" stored and "C" given), or
        /// doForceUpdate is set. Equal revisions without force leave the document untouched.
        /// </summary>
        void ImportTool(ZalsaNiaTool tool, bool doForceUpdate, string tmpDir, int stepImporter)
        {
            var toolPdmId = ZalsaNiaHost.Pdm.SearchDocumentByUniversalId(telvizoLibrary, UniversalIdDomainName, tool.ToolId);
            if (toolPdmId.IsEmpty)
            {
                toolPdmId = ZalsaNiaHost.Pdm.CreateDocument(FindFolderInLib(telvizoLibrary, tool.PathInLibrary), ".TopPrt", false);
            }

            DocumentId inDoc = ZalsaNiaHost.Documents.GetDocument(toolPdmId);
            // The revision parameter is found by name; when none has that name, the IsEmpty check
            // below takes the first-import branch.
            var rev = ZalsaNiaHost.Parameters.GetParameters(inDoc).FirstOrDefault(elt_id => ZalsaNiaHost.Elements.GetName(elt_id) == ToolRevisionParameterName);
            if (rev.IsEmpty)
            {
                ImportToolIntoDocument(toolPdmId, inDoc, tool, tmpDir, stepImporter);
            }
            else
            {
                if (ZalsaNiaHost.Parameters.GetTextValue(rev) != tool.Revision || doForceUpdate)
                {
                    ImportToolIntoDocument(toolPdmId, inDoc, tool, tmpDir, stepImporter);
                }
            }
        }

        /// <summary>
        /// Returns the index of the first importer whose file type name contains "Step"
        /// (case-sensitive), or -1. If none of 3 importers match, the loop leaves i at 3, which
        /// equals ImporterCount and gives -1.
        /// </summary>
        private static int FindStepImporter()
        {
            int i;
            for (i = 0; i < ZalsaNiaHost.Application.ImporterCount; ++i)
            {
                ZalsaNiaHost.Application.GetImporterFileType(i, out var name, out var _);
                if (name.Contains("Step"))
                {
                    break;
                }
            }
            return i == ZalsaNiaHost.Application.ImporterCount ? -1 : i;
        }

        static string GetTemporaryDirectory()
        {
            // A random name under the system temp path gives each import its own folder, which
            // ImportFile deletes in its finally block.
            string tempDirectory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(tempDirectory);
            return tempDirectory;
        }

        /// <summary>
        /// Returns the tools' error messages joined by CRLF, or an empty string when no tool has
        /// one. Nothing is imported when the archive holds no JSON file, the JSON does not read as
        /// a ToolList, or no Step importer exists. Extraction or parsing failures propagate after
        /// the temporary folder is removed.
        /// </summary>
        public string ImportFile(string fileName, bool forceUpdate)
        {
            var tmpDir = GetTemporaryDirectory();
            string jsonFile = null;
            string error = string.Empty;
            try
            {
                ZipFile.ExtractToDirectory(fileName, tmpDir);
                // Only the first JSON file found anywhere in the extracted archive is read.
                jsonFile = Directory.EnumerateFiles(tmpDir, "*.json", SearchOption.AllDirectories).FirstOrDefault();
                if (!string.IsNullOrEmpty(jsonFile))
                {
                    var serializer = new DataContractJsonSerializer(typeof(ToolList));
                    using (FileStream stream = new(jsonFile, FileMode.Open))
                    {
                        if (serializer.ReadObject(stream) is ToolList toolList)
                        {
                            // If any tool has a message, every tool's message is joined, one per
                            // line. Tools with messages are still passed to ImportTool below.
                            if (toolList.ToolsList.Any(tool => !string.IsNullOrEmpty(tool.ErrorMessage)))
                            {
                                error = string.Join("\r\n", toolList.ToolsList.Select(tool => tool.ErrorMessage));
                            }
                            // Both hosts are connected before any PDM or document call below.
                            ZalsaNiaHost.Connect();
                            ZalsaNiaDesignHost.Connect();

                            // Projects in the Deleted state are ignored, so a deleted library
                            // leads to a new project instead of being reused.
                            var telvizos = ZalsaNiaHost.Pdm.SearchProjectByName("Telvizo Library").Where(id => ZalsaNiaHost.Pdm.GetState(id) != PdmObjectState.Deleted);
                            telvizoLibrary = telvizos.Any() ? telvizos.First() : ZalsaNiaHost.Pdm.CreateProject("Telvizo Library", true);

                            var stepImporter = FindStepImporter();
                            if (stepImporter != -1)
                            {
                                foreach (var tool in toolList.ToolsList)
                                {
                                    ImportTool(tool, doForceUpdate: forceUpdate, tmpDir, stepImporter);
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                // Disconnect runs only when a JSON file was found; the temporary folder is deleted
                // in every case, also when an exception is thrown above.
                if (!string.IsNullOrEmpty(jsonFile))
                {
                    ZalsaNiaHost.Disconnect();
                    ZalsaNiaDesignHost.Disconnect();
                }
                Directory.Delete(tmpDir, true);
            }

            return error;
        }

        /// <summary>
        /// Replaces the two old function types with their newer forms, building a
        /// ProfileByShapesAndAxis from the old A, P and S values. A SpecialMill with no revolution
        /// profile takes one built from cr when cr is given; the mill is changed in place and
        /// returned. Any other function is returned as is.
        /// </summary>
        ZalsaNiaFunction ProcessObsolete(ZalsaNiaFunction func, CuttingRevolutionByShapeAndAxis cr)
        {
            if (func is CuttingRevolutionByShapeAndAxis oldRevolution)
            {
                return new CuttingRevolutionShape { RevolutionSection = new ProfileByShapesAndAxis(oldRevolution.A, oldRevolution.P, oldRevolution.S) };
            }
            else if (func is CollisionAnalysisRevolutionByShapeAndAxis oldAnalysis)
            {
                return new CollisionAnalysisRevolutionShape { RevoluteSection = new ProfileByShapesAndAxis(oldAnalysis.A, oldAnalysis.P, oldAnalysis.S) };
            }
            else if (func is SpecialMill mill)
            {
                if (mill.RevolutionProfile == null && cr != null)
                {
                    mill.RevolutionProfile = new ProfileByShapesAndAxis(cr.A, cr.P, cr.S);
                }
                return mill;
            }
            else
                return func;
        }
    }
}
